/*
 * Base class for one active-skill level-up effect. SetDBSkill finds the player's learned level for
 * the effect and loads that level's row into _DB_Skill, which subclasses read in their hook
 * overrides. The base hooks only log an error, so each subclass overrides the hooks it uses.
 */
using UnityEngine;

public class ActiveSkillEffectProcessor
{
    public GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active _DB_Skill { get; protected set; }

    public ActiveSkillEffectProcessor(GDE_SK_Active skilleffectid)
    {
    }

    public void SetDBSkill(GDE_SK_Active skilleffectid, Player pc)
    {
        NetworkData.CharacterActiveSkill cs = PlayerData.gPlayerData.Skill_FindCharacterActive(pc.Description, skilleffectid);

        // An unlearned skill or a level below 1 leaves _DB_Skill as it was.
        if (cs != null && cs.Level >= 1)
        {
            _DB_Skill = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(skilleffectid, cs.Level);
        }
    }

    public GDE_SK_Active GetActiveEffectID()
    {
        return _DB_Skill.EffectID;
    }

    public virtual void Process_OnHitTime_Damage(ref float SkillDmg)
    {
      Debug.LogError("BaseCall ==> Process_OnHitTime_Damage");
    }
    public virtual void Process_OnHitTime_HitParam(GDE_SkillEffect skEffect, ref float p1, ref float p2, ref float p3)
    {
        Debug.LogError("BaseCall ==> Process_OnHitTime_HitParam");
    }

    public virtual void Process_OnEnterTime(Player Owner)
    {
        Debug.LogError("BaseCall ==> Process_OnEnterTime");
    }
    public virtual void Process_OnExitTime(Player Owner)
    {
        Debug.LogError("BaseCall ==> Process_OnExitTime");
    }

    /// <summary>
    /// The body is empty, so the subclasses' DebugLog calls print nothing.
    /// </summary>
    protected void DebugLog(string msg)
    {
    }
}
