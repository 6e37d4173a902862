using UnityEngine;

/// <summary>
/// Per-character pool marker that Character adds to every character object on Awake; nothing
/// reads it yet.
/// </summary>
public class GameObjectPool_Local : MonoBehaviour
{
}
