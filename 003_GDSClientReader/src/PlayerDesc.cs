using UnityEngine;
using System.Collections.Generic;
using NetworkData;
using GDS_ClientDefine;
#if M2U_RENEWAL
using Aperture.M3U.Layout;
#endif

/// <summary>
/// 랜덤 생성이 아닌 특정 플레이어의 장착 장비나 스킬을 알아야 하는 상황이 있기 때문에 만들어진 클래스
/// </summary>
public class PlayerDesc
{
    public PlayerDesc() { }

    public NetworkData.ItemInfo GetEquipedItemForSlot(GDE_EquipSlot slot)
    {
        foreach (NetworkData.ItemInfo itemInfo in EquipInfo)
        {
            GDS_ClientDefine.GDS_Item item = GameDB.GetInstance().FindItem(itemInfo.itemTypeID);

            if (item != null && item.ItemEquipSlot == slot)
            {
                return itemInfo;
            }
        }

        return null;
    }

    public int GetLevel()
    {
        return GameDB.GetInstance().CalculatePlayerLevel(this.CharInfo.Exp);
    }

    public bool IsDefaultChar = false;

    public NetworkData.CharacterInfo CharInfo = new NetworkData.CharacterInfo();
    public List<NetworkData.ItemInfo> EquipInfo = new List<NetworkData.ItemInfo>();
    public List<NetworkData.UserPassiveSkill> PassiveSkills = new List<NetworkData.UserPassiveSkill>();
    public List<CharacterActiveSkill> ActiveSkills = new List<CharacterActiveSkill>();
    public List<MetaForceInfo> MetaForcesInfos = new List<MetaForceInfo>();
}

public class PullSkillSubEffect : SkillSubEffect
{
    public override GDE_SkillSubEffect GetPattern()
    {
        return GDE_SkillSubEffect.GDE_SubSkill_Pull;
    }
    protected override void OnUpdate()
    {
        if (null == ToObject || null == FromObject) { return; }

        float EffectPullRange = SkillSubEffectInfo.SubEffect_Param1;
        float EffectPullForce = SkillSubEffectInfo.SubEffect_Param2;

        Vector3 CharacterPos = ToObject.transform.position;
        Vector3 TargetPos = FromObject.transform.position;

        Vector3 DirVec = TargetPos - CharacterPos;
        float Distance = Vector3.Distance(CharacterPos, TargetPos);
        
        if (Distance <= 0.0f || Distance > EffectPullRange || EffectPullForce <= 0.0f) { return; }

        float DistanceRate = (Distance / EffectPullRange);
        float EaseRate = CutsceneEasing.EaseIn(DistanceRate, EasingType.Linear);   
        
        if (EaseRate > 0.0f)
        {
            Vector3 DeltaVelocity = DirVec.normalized * EaseRate * EffectPullForce;
            if (ToObject.HasCharacterController())
            {
                ToObject.AddDeltaMoveingBelocity(DeltaVelocity);
            }
            else
            {
                ToObject.SetPosition(ToObject.GetCurrentPosition() + (DeltaVelocity * Time.deltaTime));
            }
        }
    }
}
