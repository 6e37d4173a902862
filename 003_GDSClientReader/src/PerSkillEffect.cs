/*
 * Shows visual effects for a monster's skill. RunEvent records the owner. If a damager exists by
 * the time Start runs, Start matches the monster skill's first hit type against the SkillInfo
 * table. It spawns each matching prefab on the owner or on a gathered enemy, timed to the skill's
 * duration, and then destroys this object. Player-owned instances destroy themselves at once, and
 * other owner types do nothing.
 */
using UnityEngine;


/// <summary>
/// One table row: the skill type it reacts to, the prefab, a fallback lifetime, whether to place
/// the prefab on an enemy rather than the owner, and where on the character to attach it.
/// </summary>
[System.Serializable]
public class SkillEffectInfo
{
    public GDE_SkillEffect SkillType;
    public GameObject EffectPrefab;
    public float EffectLifetime = 0;
    public bool Target = false;
    public bool AttachCharacter = true;
    public string AttachBone = "root";
    public Vector3 AttachOffset = Vector3.zero;
}

public class PerSkillEffect : EffectObject
{
    public SkillEffectInfo[] SkillInfo = null;

    Beatable Owner = null;

    public override void RunEvent(Beatable beat)
    {
        base.RunEvent(beat);
        Owner = beat;
    }

	// Use this for initialization
	public void Start () {

        if (Damager != null)
        {
            if (_OwnerType == BeatableType.Beatable_Monster)
            {
                SetMonsterEffect(Damager as MonsterEffectObjectDamager);
            }
            else if (_OwnerType == BeatableType.Beatable_Player)
            {
                SetPlayerEffect(Damager as PlayerEffectObjectDamager);
            }
        }

	}

    Beatable GetTarget(SkillEffectInfo EInfo)
    {
        // When Target is false the owner is used; when true, the first gathered enemy is used, or
        // null if there is none.
        if (!EInfo.Target) return Owner;
        return GetTarget();
    }

    void SetMonsterEffect(MonsterEffectObjectDamager damager)
    {
        if (null == damager.SkillInfo) return;
        for (int i = 0; i < SkillInfo.Length; ++i )
        {
            if (damager.SkillInfo.Hit_1_SkillType == SkillInfo[i].SkillType)
            {
                // Targets that are not Characters fail the cast and are skipped.
                Character target = GetTarget(SkillInfo[i]) as Character;
            
                if (null != target)
                {
                    GameObject obj = target.CreateEffect(SkillInfo[i].EffectPrefab,
                                                            SkillInfo[i].AttachOffset,
                                                            SkillInfo[i].AttachCharacter,
                                                            SkillInfo[i].AttachBone);
                    if (null != obj) 
                        Destroy(obj.gameObject, GetMonsterEffectTime(damager.SkillInfo, SkillInfo[i]));
                }
            }
        }

        DestroySelf();
    }
    /// <summary>
    /// Reflection effects last Hit_1_Param_2 seconds and damage-over-time effects last
    /// DOT_Duration; every other type uses the row's EffectLifetime.
    /// </summary>
    float GetMonsterEffectTime(GDS_ClientDefine.GDS_MonsterSkill SInfo, SkillEffectInfo EInfo)
    {
        if (SInfo.Hit_1_SkillType == GDE_SkillEffect.GDE_SKT_Reflection) 
            return SInfo.Hit_1_Param_2;
        if (SInfo.Hit_1_SkillType == GDE_SkillEffect.GDE_SKT_Dot) 
            return SInfo.DOT_Duration;
        return EInfo.EffectLifetime;
    }
    void SetPlayerEffect(PlayerEffectObjectDamager damager)
    {
        DestroySelf();
    }
}
