/*
 * Empty serializable base type that GetAIData returns; NetPlayerAIData adds the fields.
 */
using UnityEngine;

[System.Serializable]
public class AIData
{

}
