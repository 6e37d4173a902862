/*
 * Serializable set of per-behavior settings for one net-player AI profile;
 * NetPlayerAIFSM.GetAIData returns one entry chosen by AIDataIndex.
 */
using UnityEngine;


[System.Serializable]
public class NetPlayerAIData : AIData
{
    public NetPlayerAI_Data_ChangeChar data_CheckHpForChangeChar;
    public NetPlayerAI_SelectBehaviorData data_SelectBehavior;
    public NetPlayerAI_Data_ChaseData data_Chase;
    public NetPlayerAI_AtkRatioData data_Atk;
    public NetPlayerAI_ReadFaceData ReadFaceData;
    public NetPlayerAI_EscapeData EscapeData;
    public NetPlayerAI_SpaceOutData data_SpaceOut;
}
