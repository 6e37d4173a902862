/*
 * Empty MonoBehaviour base for AI data holders such as NetPlayerAIDatabase.
 */
using UnityEngine;


public class AIDatabase : MonoBehaviour
{
}
