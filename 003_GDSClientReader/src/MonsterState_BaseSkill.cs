/*
 * Runs a monster's skill attack. On entry it reads the skill ID passed through the state machine,
 * looks the skill up in GameDB, may start that skill's cutscene and pause the game, decides
 * whether the skill summons, and prepares a sub-effect object. _Skill is shared by every later
 * step, so SetSkill has to run before SetSummon and SetSkillSubEffect, which is the order OnEnter
 * uses. RunSummon, UpdateSkillSubEffect and OnAffectSkill are protected helpers for the running
 * skill. OnExit resets the sub-effect.
 */
using UnityEngine;
using System.Collections.Generic;
using GDS_ClientDefine;

public class MonsterState_BaseSkill : MonsterState_BaseAttack
{
	/// <summary>
	/// Skill row for the current entry. It stays null when the ID is not found, and SetSummon and
	/// SetSkillSubEffect then treat the skill as absent.
	/// </summary>
	protected GDS_MonsterSkill _Skill = null;

	/// <summary>
	/// Kept across entries while the next skill's sub-effect pattern matches, so the same object is
	/// re-initialised instead of rebuilt.
	/// </summary>
	protected SkillSubEffect _SkillSubEffect = null;

	/// <summary>
	/// Pending summon flag. It is set on entry for recall skills and cleared by RunSummon after its
	/// first run, so triggers fire at most once per entry.
	/// </summary>
	protected bool _Summon = false;

	protected int _SkillID		= -1;
	public MonsterState_BaseSkill(FSMSystem<Character> Machine) : base(Machine) {
	}

	public override void OnEnter()
	{
		base.OnEnter();

		// Order matters: SetSummon and SetSkillSubEffect both read the _Skill that SetSkill loads.
		SetSkill();
		SetSummon();
		SetSkillSubEffect();
	}

	public override void OnExit()
	{
		ResetSkillSubEffect();

		base.OnExit();
	}

	/// <summary>
	/// Picks targets by the skill's Hit_Character. 0 uses the owner's own gathering. 1 gathers
	/// every beatable and then removes the owner. 2 keeps every beatable, including the owner. 3
	/// appends only the owner to whatever the list already holds. Any other value leaves the list
	/// untouched.
	/// </summary>
	public void GetTargetGathering(ref List<Beatable> CharList)
	{
		int iTargetType = _Skill.Hit_Character;

		if(iTargetType == 0)
		{
			_Owner.GetTargetsGathering(ref CharList);
		}
		else if(iTargetType == 1 || iTargetType == 2)
		{
			BeatableManager.GetInstance().GetTargetsGathering(BeatableType.Beatable_All, ref CharList);

			if(iTargetType == 1)
			{
				CharList.Remove(_Owner);
			}
		}
		else if(iTargetType == 3)
		{
			CharList.Add(_Owner);
		}
	}

	protected void SetSkill()
	{
		// The skill ID arrives through the machine's int parameter, so whoever requests this state
		// must set it before the switch.
		_SkillID = _Machine.NextStateParam_int;

		_Skill = GameDB.GetInstance().FindMonsterSkill(_SkillID);

		if (_Skill == null)
		{
			Debug.LogError(string.Format("CriticalError SkillID is invalid. - MobID : {0}, BrainID : {1}, SkillID : {2}", _Owner.GetMonsterID(), _Owner.GetBrainID(), _SkillID));
			return;
		}

		// The cutscene name is built from the skill ID; for example, skill 1203 plays
		// Sequence_Skill_1203. The game pauses only when Play returns true, and the skip callback
		// is attached only while the skip button is shown.
		if(null != SequenceCutsceneManager.Instance)
		{
			bool bPlay = SequenceCutsceneManager.Instance.Play(string.Format("Sequence_Skill_{0}", _Skill.ID), null);
			if (bPlay)
			{
				if(false == CombatManager.GetInstance().GetCombatUIMgr().GetCutSceneUI().IsHideSkipButton)
				{
					CombatManager.GetInstance().GetCombatUIMgr().GetCutSceneUI().SetSkipCallBack(StopSkillCutscene);
				}
				GameController.GetInstance().GamePause();
			}
		}
	}

	protected void StopSkillCutscene()
	{
		SequenceCutsceneManager.Instance.Stop();
	}

	protected void SetSummon()
	{
		if (_Skill != null)
		{
			_Summon = _Skill.Hit_1_SkillType == GDE_SkillEffect.GDE_SKT_Recall ? true : false;
			
		}
		else
		{
			_Summon = false;
		}

	}

	/// <summary>
	/// Does nothing unless a summon is pending. Otherwise it activates each spawn trigger whose
	/// TriggerID equals Hit_1_Param_1 and calls RunRandomGen on it with Hit_1_Param_2, with both
	/// values truncated to int by the casts.
	/// </summary>
	protected void RunSummon()
	{
		if (false == _Summon)
			return;

		List<GameObject_MonsterSpawnTrigger_AreaSphere> Triggers = GameController.GetInstance().gameStageMgr.GetMobSpawner().AllTrigger;

		for (int i = 0; i < Triggers.Count; i++)
		{
			if (Triggers[i].TriggerID == (int)_Skill.Hit_1_Param_1)
			{
				Triggers[i].gameObject.SetActive(true);
				Triggers[i].RunRandomGen((int)_Skill.Hit_1_Param_2);
			}
		}

		_Summon = false;
	}

	protected void SetSkillSubEffect()
	{
		if (_Skill == null || _Skill.SkillSubEffect == 0)
			return;

		GDS_SkillSubEffect subInfo = GameDB.GetInstance().FindSkillSubEffect(_Skill.SkillSubEffect);
		if(subInfo == null)
			return;

		// A cached sub-effect with a different pattern is dropped so the factory builds one for
		// the new pattern. If Factory returns null, no sub-effect runs for this skill.
		if(_SkillSubEffect != null && _SkillSubEffect.GetPattern() != subInfo.SubEffect_Pattern)
		{
			_SkillSubEffect = null;
		}

		if(_SkillSubEffect == null)
		{
			_SkillSubEffect = SkillSubEffect.Factory(subInfo.SubEffect_Pattern);
		}

		if(_SkillSubEffect != null)
		{
			_SkillSubEffect.Init(subInfo, _Owner, GetPlayer());
		}
	}

	protected void ResetSkillSubEffect()
	{
		if(_SkillSubEffect != null)
		{
			_SkillSubEffect.Reset();
		}
	}

	protected void UpdateSkillSubEffect()
	{
		if(_SkillSubEffect != null)
		{
			_SkillSubEffect.Update();
		}
	}

	/// <summary>
	/// Rolls attack power between AP_Min and AP_Max, applies DemageWeight, and hands the result to
	/// the effect object together with a fixed 1.0f, the skill and the total hit count.
	/// </summary>
	public override void OnEffectObjectCallBack(EffectObject EffObj, int TotalCount)
	{
		if (null != EffObj)
		{
			float AttackPoint = Random.Range(GetOwnerStatus().AP_Min, GetOwnerStatus().AP_Max);
			DemageWeight(ref AttackPoint);
			EffObj.SetEffectObjectDamageParam(new object[] { AttackPoint, 1.0f, _Skill, TotalCount });
		}
	}
	
	/// <summary>
	/// Recall skills deal no damage here, and a rolled attack power of zero or less skips the whole
	/// hit, camera shake included. When MonsterAI.IsEndHit reports the last hit, the sub-effect is
	/// reset at that point instead of waiting for OnExit.
	/// </summary>
	protected void OnAffectSkill(Beatable Affectee, GDS_ClientDefine.GDS_MonsterSkill SkillInfo, Vector3 vOwnerPos, int CurHitNo, int TotalHitCount)
	{
		if (SkillInfo == null || GDE_SkillEffect.GDE_SKT_Recall == SkillInfo.Hit_1_SkillType)
			return;

		float AttackPoint = Random.Range(GetOwnerStatus().AP_Min, GetOwnerStatus().AP_Max);
		if (0.0f >= AttackPoint)
			return;

		GoCamShake();

		DemageWeight(ref AttackPoint);
		MonsterAI.AffectSkill(Affectee, SkillInfo, vOwnerPos, 
			AttackPoint, 
			CurHitNo, TotalHitCount, _Owner.IsFarAttacker(), _Owner.GetLv());

		if(MonsterAI.IsEndHit(CurHitNo, TotalHitCount))
		{
			ResetSkillSubEffect();
		}
	}

}
