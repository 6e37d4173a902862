/*
 * Routes skill effects that land on a monster to its MonsterAI. Damage, knockdown and knock-jump
 * are forwarded with their parameters rearranged. Attack-up, damage-over-time and reflection are
 * turned into buffs inserted on the monster. Update ticks the skill's cooldown before running the
 * base class update. The generic param_1 to param_3 values mean something different in each
 * effect, as set by the mapping in its method.
 */
using UnityEngine;

public class SkillManager_Monster : SkillManager_Base
{
	private MonsterAI								_MonsterAI;
	private int										_MonsterID;
	private ActiveSkill_Monster						MonsterSkill;	//대상의 스킬 정보

	public SkillManager_Monster(MonsterAI AI, int MonsterID)
	{
		_MonsterAI = AI;
		_MonsterID = MonsterID;
	}

	public override void Update()
	{
		if( MonsterSkill != null )
			MonsterSkill.UpdateCoolTime();

		base.Update();
	}

	// 스킬 보유 유무 
	public bool HasSkill()			{ return MonsterSkill != null; }		
	// 쿨타임.
	public bool IsSkillCooling() 
	{
		if( MonsterSkill != null )
			return MonsterSkill.IsCooling();
		// With no skill, it reports cooling so callers treat the skill as unavailable, and logs an
		// error.
		Debug.LogError("SkillManager_Monster.IsSkillCoooling() ==> No Skill");
		return true; 
	}


	protected override void ProcessAffectSkill_Demage(
			float param_1, float param_2, float param_3, float Demage, 
		Vector3 vAttakerPos,
		float fCriticalDmgMultiply,
		int AttackerAnimHitCount,
		bool bSkill,
		bool IsFarAttack,
		int ATK_Lv,
		BeatableType ATK_Type,
		bool bFinish = false)
	{
		// The attacker position and far-attack flag are replaced by Vector3.zero and false.
		// param_2 goes right after the damage, and param_1 goes after the attack level.
		_MonsterAI.TakeDemageProcess(Demage, param_2, fCriticalDmgMultiply, AttackerAnimHitCount, bSkill, Vector3.zero, false, ATK_Lv, param_1, ATK_Type, bFinish );
	}

	protected override int ProcessAffectSkill_KnockDown(
			float param_1, float param_2, float param_3, float Demage, 
		Vector3 vAttakerPos,
		float fCriticalDmgMultiply,
		int AttackerAnimHitCount,
		bool bSkill,
		int ATK_Lv,
		BeatableType ATK_Type,
		bool bFinish = false)
	{
		// Forwards the three params, the damage and the hit data, and returns MonsterAI's result
		// unchanged.
		return _MonsterAI.KnockDownProcess(param_1, param_2, param_3, Demage, AttackerAnimHitCount, ATK_Type, bSkill,  fCriticalDmgMultiply, bFinish );
	}

	protected override int ProcessAffectSkill_KnockJump(
			float param_1, float param_2, float param_3, float Demage, 
		Vector3 vAttakerPos,
		float fCriticalDmgMultiply,
		int AttackerAnimHitCount,
		bool bSkill,
		int ATK_Lv,
		BeatableType ATK_Type,
		bool bFinish = false)
	{
		return _MonsterAI.KnockJumpProcess(param_1, param_2, param_3, Demage, AttackerAnimHitCount, ATK_Type, bSkill, fCriticalDmgMultiply, bFinish );
	}

	protected override int ProcessAffectSkill_IncAttack(
			float param_1, float param_2, float param_3, float Demage, 
		Vector3 vAttackerPos,
		float fCriticalDmgMultiply,
		int AttackerAnimHitCount,
		bool bSkill )
	{
		ChracterBuff_APRatio buff = ChracterBuff_APRatio.CreateBuff();

		// If CreateBuff returns null or the monster is missing, no buff is applied and 0 is still
		// returned. param_1 is the attack multiplier and param_2 the lifetime.
		if ( buff != null && null != _MonsterAI )
		{
			buff.fAPMul = param_1;
			buff.Lifetime = param_2;
			_MonsterAI.Buff_Insert( buff );
		}

		return 0;
	}

	protected override int ProcessAffectSkill_Dot(
			float param_1, float param_2, float param_3, float Demage, 
		Vector3 vAttackerPos,
		float fCriticalDmgMultiply,
		int AttackerAnimHitCount,
		bool bSkill )
	{
		ReflectionDotBuff buff = ReflectionDotBuff.CreateBuff();
		
		if ( buff != null && null != _MonsterAI )
		{
			// param_1 selects the DOT type, param_2 scales Demage, and param_3 is both the DOT
			// duration and the buff lifetime.
			buff.DOT_Type			= ( GDE_DOT_Type ) param_1;
			buff.DOT_Damage			= Demage;
			buff.DOT_DamageMul		= param_2;
			buff.DOT_Duration		= param_3;
			buff.Lifetime			= param_3;
			_MonsterAI.Buff_Insert( buff );
		}
		
		return 0;
	}

	protected override int ProcessAffectSkill_Reflection(
			float param_1, float param_2, float param_3, float Demage, 
		Vector3 vAttackerPos,
		float fCriticalDmgMultiply,
		int AttackerAnimHitCount,
		bool bSkill )
	{
		ReflectionDamageBuff buff = ReflectionDamageBuff.CreateBuff();
		
		if ( buff != null && null != _MonsterAI )
		{
			// param_1 is the reflected percentage and param_2 the buff lifetime.
			buff.Percentage			= param_1;
			buff.Lifetime			= param_2;
			_MonsterAI.Buff_Insert( buff );
		}
		
		return 0;
	}

	// 기절하는 경우 처리
	protected override void ProcessAffectSkill_Stun( AffectedSkill skill )
	{
		// Stun, Tie and Confuse pass the skill's three params and its damage to MonsterAI
		// unchanged.
		_MonsterAI.Stun( skill.Param_1, skill.Param_2, skill.Param_3, skill.Demage );
	}

	// 결박하는 경우 처리
	protected override void ProcessAffectSkill_Tie( AffectedSkill skill )
	{
		_MonsterAI.Tie( skill.Param_1, skill.Param_2, skill.Param_3, skill.Demage );
	}

	// 혼란
	protected override void ProcessAffectSkill_Confuse( AffectedSkill skill )
	{
		_MonsterAI.Confuse( skill.Param_1, skill.Param_2, skill.Param_3, skill.Demage );
	}
}
