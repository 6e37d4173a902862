/*
 * Holds a list of audio clips assigned to this component in the Unity Inspector.
 */
using UnityEngine;
using System.Collections.Generic;

public class AllEffSoundClip : MonoBehaviour
{
	public List<AudioClip> AllClipList;
}
