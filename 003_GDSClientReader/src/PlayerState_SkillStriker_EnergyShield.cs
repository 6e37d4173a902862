/*
 * Builds the energy-shield buff when the shield skill's last hit mark lands, and defines two
 * processors that adjust that hit's parameters before the buff is made. OnHitMark reads the last
 * hit's effect type and three parameters, lets the shield-time and absorb-rate processors rewrite
 * them by reference, and then builds the buff. Parameter 1 becomes the buff's lifetime and
 * parameter 2 its absorb rate, and the buff is handed to the owner's buff manager. Each processor
 * changes a value only when its skill data is loaded and the effect is GDE_SKT_Shield.
 */
using UnityEngine;


////////////////////////////////////////////////////////////////////////
//
//		Skill : Energy Shield (보호막)
//

public class PlayerState_SkillStriker_EnergyShield : PlayerState_SkillBase
{
	public PlayerState_SkillStriker_EnergyShield( FSMSystem<Character> Machine ) : base(Machine, ActionID.Striker_EnergyShield)
	{
		ID = StateID.eStateID_Player_SkillStriker_EnergyShield;
	}

    protected override void OnHitMark(int CurHitNo, int TotalHitCount)
    {
        // 마지막 타점에서, 활성스킬 파라메터 적용
        if (CurHitNo + 1 == TotalHitCount)
        {
            // These defaults stay when the hit info is missing. The effect then stays None, so
            // each processor logs its error instead of changing a value, and the buff is still
            // created with lifetime 0 and absorb rate 0.
            GDE_SkillEffect skTypeOnLastHit = GDE_SkillEffect.GDE_SKT_None;
            float Lastp1 = 0f;
            float Lastp2 = 0f;
            float Lastp3 = 0f;

            SkillActionInfo.HitInfo hitinfo = GetSkillHitInfo(CurHitNo);
            if (hitinfo != null)
            {
                skTypeOnLastHit = hitinfo.Effect;
                Lastp1 = hitinfo.Param1;
                Lastp2 = hitinfo.Param2;
                Lastp3 = hitinfo.Param3;
            }
            else
            {
                UnityEngine.Debug.LogError("PlayerState_SkillBase.OnHitMark() ==> Null Skill Hit Info..");
            }

            // 보호막 시간 증가 버프
            ActiveSkillEffectProcessor procIncTime = GetActiveSkillEffectProcessor(GDE_SK_Active.GDE_SK_ACTIVE_Str3_E1_InShieldTime);
            if (procIncTime != null)
            {
                // Only Lastp1 is changed here. The absorb processor only writes Lastp2, so the
                // order of the two processors does not change the result.
                procIncTime.Process_OnHitTime_HitParam(skTypeOnLastHit, ref Lastp1, ref Lastp2, ref Lastp3);
            }

            // 보호막 흡수율 증가 버프
            ActiveSkillEffectProcessor procIncRate = GetActiveSkillEffectProcessor(GDE_SK_Active.GDE_SK_ACTIVE_Str3_E2_Absorb);
            if (procIncRate != null)
            {
                // Lastp2 is replaced outright rather than added to, so the table's absorb value is
                // discarded whenever this processor exists and the effect is Shield.
                procIncRate.Process_OnHitTime_HitParam(skTypeOnLastHit, ref Lastp1, ref Lastp2, ref Lastp3);
            }

            PlayerBuff_Shield buff_shield = PlayerBuff_Shield.CreateBuff();
            if (buff_shield != null)
            {
                // Parameter 1 is the duration and parameter 2 the absorb fraction. For example, a
                // base of 5 plus a time bonus of 2 gives a lifetime of 7, and an absorb
                // EffectValue of 300 gives a rate of 0.3.
                buff_shield.Lifetime = Lastp1;
                buff_shield.DmgAbsorbRate = Lastp2;

                GetOwnerStatus().BuffMgr.Insert(buff_shield);
            }
        }
    }

    override protected void OnSkillLevelUpEffectEvent_OnEnter()
    {
    }

    override protected void OnSkillLevelUpEffectEvent_OnExit()
    {
    }
}


////////////////////////////////////////////////////////////////////////
//
//		Skill : Energy Shield (보호막) 액티브스킬(보호막 시간 증가)
//

public class ActiveSkillEffectProcessor_IncShieldTime : ActiveSkillEffectProcessor
{
	public ActiveSkillEffectProcessor_IncShieldTime( GDE_SK_Active skilleffectid ) : base(skilleffectid)
	{}

	override public void	Process_OnHitTime_HitParam(GDE_SkillEffect skEffect, ref float p1, ref float p2, ref float p3)
	{
		if (_DB_Skill != null)
		{
			if (skEffect == GDE_SkillEffect.GDE_SKT_Shield)
			{
				// The skill's EffectValue is added to the duration parameter, so a base of 5 and
				// an EffectValue of 2 give 7.
				p1 += _DB_Skill.EffectValue;
				DebugLog(string.Format(">>>>>>[Process_OnHitTime_HitParam] ActiveSkillEffectProcessor_IncShieldTime :  EffectVal={0}", _DB_Skill.EffectValue));
			}
			else
				UnityEngine.Debug.LogError("ActiveSkillEffectProcessor_IncShieldTime.Process_OnHitTime_HitParam() ==> Not GDE_SKT_Shield skill");
		}
	}
}


////////////////////////////////////////////////////////////////////////
//
//		Skill : Energy Shield (보호막) 액티브스킬(보호막 흡수율 증가)
//

public class ActiveSkillEffectProcessor_IncShieldAbsorbRate : ActiveSkillEffectProcessor
{
	public ActiveSkillEffectProcessor_IncShieldAbsorbRate( GDE_SK_Active skilleffectid ) : base(skilleffectid)
	{}

	override public void	Process_OnHitTime_HitParam(GDE_SkillEffect skEffect, ref float p1, ref float p2, ref float p3)
	{
		if (_DB_Skill != null)
		{
			if (skEffect == GDE_SkillEffect.GDE_SKT_Shield)
			{
				// EffectValue is scaled by 0.001, so 300 becomes an absorb rate of 0.3; the p2
				// that came from the hit table is overwritten.
				p2 = _DB_Skill.EffectValue * 0.001f;
				DebugLog(string.Format(">>>>>>[Process_OnHitTime_HitParam] ActiveSkillEffectProcessor_IncShieldAbsorbRate :  EffectVal={0}", _DB_Skill.EffectValue));
			}
			else
				UnityEngine.Debug.LogError("ActiveSkillEffectProcessor_IncShieldAbsorbRate.Process_OnHitTime_HitParam() ==> Not GDE_SKT_Shield skill");
		}
	}
}
