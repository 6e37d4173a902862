/*
 * Component holding the net-player AI profiles that AIDataIndex selects from.
 */
using UnityEngine;


public class NetPlayerAIDatabase : AIDatabase
{
    public NetPlayerAIData[] AiData;
}
