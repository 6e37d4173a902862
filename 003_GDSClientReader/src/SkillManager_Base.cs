/*
 * Applies skill effects to an owner and times the lasting ones. AddAffectSkill ignores
 * GDE_SKT_None and sends one-shot types straight to a matching virtual handler. Stun, Tie and
 * Confuse are wrapped in an AffectedSkill that is applied once on arrival and kept in a private
 * list. Update, called once per frame, advances each stored skill, reapplies it on a tick, and on
 * expiry removes it and calls OnRemoveAffectedDurationSkill. Every handler here is an empty
 * virtual, so a subclass that overrides them supplies the actual effect.
 */
using UnityEngine;
using System.Collections.Generic; 

public class SkillManager_Base {
	/// <summary>
	/// Only AddNewDurationSkill adds to this list, so it holds only Stun, Tie and Confuse entries.
	/// </summary>
	List<AffectedSkill> AffectedSkillList = new List<AffectedSkill>();

    public SkillManager_Base()
    {}

	public virtual void Update()
	{
		// Iterating backwards lets entries be removed mid-loop without skipping the next one.
		for (int i = AffectedSkillList.Count - 1; i >= 0; i--)
		{
            // A one-shot type has no timer, so such an entry is logged and dropped instead of
            // being timed.
            if (IsOneShot(AffectedSkillList[i].Type))
            {
                Debug.LogError("SkillManager_Base.Update() ==> Filter... One Shot..");
                AffectedSkillList.RemoveAt(i);
                continue;
            }

			int Process = AffectedSkillList[i].UpdateTime();
			if (Process < 0)
			{
				// The skill is removed before the callback, so an override sees the list without
				// it.
				AffectedSkill Skill = AffectedSkillList[i];
				AffectedSkillList.RemoveAt(i);
				OnRemoveAffectedDurationSkill(Skill);
			}
			else if (Process > 0)
			{
				// Entries built by AddNewDurationSkill have a DotTime of 0, so UpdateTime does not
				// return 1 for them. They are applied on arrival and afterwards only expire.
				AffectSkill_Duration(AffectedSkillList[i]);
			}
		}
	}

	public int AddAffectSkill(GDE_SkillEffect type, float param_1, float param_2, float param_3, 
		float Demage, 
		Vector3 vAttackerPos, float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill,
        bool IsFarAttack, int ATK_Lv, BeatableType ATK_Type, bool bFinish = false)
	{
		// Returns 0 for GDE_SKT_None and for duration skills; for one-shot types it returns the
		// handler's result.
		int ret = 0;
		
		if (type == GDE_SkillEffect.GDE_SKT_None)
			return ret;

		if (IsOneShot(type))
		{
            ret = AffectSkill_OneShot(type, param_1, param_2, param_3, 
                Demage, vAttackerPos, 
                fCriticalDmgMultiply, AttackerAnimHitCount, bSkill,
                IsFarAttack, ATK_Lv, ATK_Type, bFinish);
        }
		else
		{
			AddNewDurationSkill(type, param_1, param_2, param_3, Demage, fCriticalDmgMultiply, ATK_Lv, ATK_Type);
		}

		return ret;
	}

    protected bool IsOneShot(GDE_SkillEffect type)
    {
        // Defaults to true, so any type not listed below, including any enum value not named here,
        // is handled as one-shot.
        bool ret = true;

        switch (type)
        {
            case GDE_SkillEffect.GDE_SKT_Stun:
            case GDE_SkillEffect.GDE_SKT_Tie:
            case GDE_SkillEffect.GDE_SKT_Confuse:
                ret = false; break;
        }

        return ret;
    }

    // 기존 UpdateDemage 
    protected int AffectSkill_OneShot(GDE_SkillEffect type, float param_1, float param_2, float param_3, float Demage, 
		Vector3 vAttackerPos, float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill,
        bool IsFarAttack, int ATK_Lv, BeatableType ATK_Type, bool bFinish = false)
	{
		int ret = 0;
        bool Demageflag = false;

		// The results of the Damage, IncAttack, Dot and Reflection handlers are not kept, so those
		// types return 0. Only Damage, KnockDown and KnockJump receive bFinish, and only Damage
		// receives IsFarAttack.
		if (type == GDE_SkillEffect.GDE_SKT_Damage)
		{
            ProcessAffectSkill_Demage(param_1, param_2, param_3, Demage, 
            vAttackerPos, fCriticalDmgMultiply, AttackerAnimHitCount, bSkill, IsFarAttack,
            ATK_Lv, ATK_Type, bFinish);
            Demageflag = true;
		}
		else if (type == GDE_SkillEffect.GDE_SKT_KnockDown || type == GDE_SkillEffect.GDE_SKT_KnockDownWeight)
		{
            ret = ProcessAffectSkill_KnockDown(param_1, param_2, param_3, Demage, 
            vAttackerPos, fCriticalDmgMultiply, AttackerAnimHitCount, bSkill,
            ATK_Lv, ATK_Type, bFinish);
            Demageflag = true;
        }
		else if (type == GDE_SkillEffect.GDE_SKT_KnockJump 
            || type == GDE_SkillEffect.GDE_SKT_KnockJumpWeight 
            || type == GDE_SkillEffect.GDE_SKT_KnockJumpWeight2)
		{
            ret = ProcessAffectSkill_KnockJump(param_1, param_2, param_3, Demage, 
            vAttackerPos, fCriticalDmgMultiply, AttackerAnimHitCount, bSkill,
            ATK_Lv, ATK_Type, bFinish);
            Demageflag = true;
        }
		else if (type == GDE_SkillEffect.GDE_SKT_ElectronicShock)
		{
            ret = ProcessAffectSkill_ElectronicShock(param_1, param_2, param_3, Demage, 
            vAttackerPos, fCriticalDmgMultiply, AttackerAnimHitCount, bSkill,
            ATK_Lv, ATK_Type);
            Demageflag = true;
        }
		else if (type == GDE_SkillEffect.GDE_SKT_Freeze)
		{
            ret = ProcessAffectSkill_Freeze(param_1, param_2, param_3, Demage, 
            vAttackerPos, fCriticalDmgMultiply, AttackerAnimHitCount, bSkill,
            ATK_Lv, ATK_Type);
            Demageflag = true;
        }
		else if (type == GDE_SkillEffect.GDE_SKT_IncAttack)
		{
            ProcessAffectSkill_IncAttack(param_1, param_2, param_3, Demage, 
            vAttackerPos, fCriticalDmgMultiply, AttackerAnimHitCount, bSkill);
            Demageflag = true;
        }
		else if (type == GDE_SkillEffect.GDE_SKT_Dot)
		{
			ProcessAffectSkill_Dot(param_1, param_2, param_3, Demage, 
				vAttackerPos, fCriticalDmgMultiply, AttackerAnimHitCount, bSkill);
            Demageflag = true;
        }
		else if (type == GDE_SkillEffect.GDE_SKT_Reflection)
		{
			ProcessAffectSkill_Reflection(param_1, param_2, param_3, Demage, 
				vAttackerPos, fCriticalDmgMultiply, AttackerAnimHitCount, bSkill);
            Demageflag = true;
        }
        // A one-shot type matched by no branch above is logged and returns 0.
        if (Demageflag == false) Debug.LogError(string.Format("SkillManager_Base.AffectSkill_OneShot() ==> Not Process Skill , type = {0} ", type));

		return ret;
	}

    protected void AddNewDurationSkill(GDE_SkillEffect type, float param_1, float param_2, float param_3, float Demage, float fCriticalDmgMultiply, int ATK_Lv, BeatableType ATK_Type)
	{
		AffectedSkill newSkill = null;

		// For each duration type, param_3 becomes the duration in seconds and the dot interval is
		// 0. Example: a Stun with param_3 = 2 is applied at once and expires on the first frame
		// where its elapsed time reaches 2 s.
		if (type == GDE_SkillEffect.GDE_SKT_Stun)
		{
			float fTime = param_2;
			float fTimeParam = param_3;

			newSkill = new AffectedSkill(GDE_SkillEffect.GDE_SKT_Stun, param_1, param_2, param_3,
				fTimeParam, 0, Demage, ATK_Lv, ATK_Type);
		}
		else if (type == GDE_SkillEffect.GDE_SKT_Tie)
		{
			float fTime = param_2;
			float fTimeParam = param_3;

			newSkill = new AffectedSkill(GDE_SkillEffect.GDE_SKT_Tie, param_1, param_2, param_3,
				fTimeParam, 0, Demage, ATK_Lv, ATK_Type);
		}
		else if (type == GDE_SkillEffect.GDE_SKT_Confuse)
		{
			float fTime = param_2;
			float fTimeParam = param_3;

			newSkill = new AffectedSkill(GDE_SkillEffect.GDE_SKT_Confuse, param_1, param_2, param_3,
				fTimeParam, 0, Demage, ATK_Lv, ATK_Type);
		}

		// A type with no branch above leaves newSkill null and is dropped without logging.
		if (null != newSkill)
		{
            // 최초에 들어간 수치로 일정 프로세스 일괄처리
			AffectSkill_Duration(newSkill);
			// The effect is applied before the skill joins the list, so the first Update call only
			// advances its timer.
			AffectedSkillList.Add(newSkill);
		}
	}

	/// <summary>
	/// Dispatches a stored skill to its Stun, Tie or Confuse handler; any other type does nothing.
	/// </summary>
	protected void AffectSkill_Duration(AffectedSkill skill)
	{
		if (skill.Type == GDE_SkillEffect.GDE_SKT_Stun)
		{
			ProcessAffectSkill_Stun(skill);
		}
		else if (skill.Type == GDE_SkillEffect.GDE_SKT_Tie)
		{
			ProcessAffectSkill_Tie(skill);
		}
		else if (skill.Type == GDE_SkillEffect.GDE_SKT_Confuse)
		{
			ProcessAffectSkill_Confuse(skill);
		}
	}

	/// <summary>
	/// Called after an expired duration skill has left the list; empty here.
	/// </summary>
	protected virtual void OnRemoveAffectedDurationSkill(AffectedSkill skill) {}

    /// <summary>
    /// Empty one-shot handlers for subclasses to override. The int versions return 0 here, and
    /// AffectSkill_OneShot passes that value back to AddAffectSkill.
    /// </summary>
    protected virtual void ProcessAffectSkill_Demage(float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, 
        int AttackerAnimHitCount, bool bSkill, bool IsFarAttack, int ATK_Lv, BeatableType ATK_Type, bool bFinish = false) { }
    protected virtual int ProcessAffectSkill_KnockDown(float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, 
        int AttackerAnimHitCount, bool bSkill, int ATK_Lv, BeatableType ATK_Type, bool bFinish = false) { return 0; }
    protected virtual int ProcessAffectSkill_KnockJump(float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, 
        int AttackerAnimHitCount, bool bSkill, int ATK_Lv, BeatableType ATK_Type, bool bFinish = false) { return 0; }
    protected virtual int ProcessAffectSkill_ElectronicShock(float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, 
        int AttackerAnimHitCount, bool bSkill, int ATK_Lv, BeatableType ATK_Type) { return 0; }
    protected virtual int ProcessAffectSkill_Freeze(float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, 
        int AttackerAnimHitCount, bool bSkill, int ATK_Lv, BeatableType ATK_Type) { return 0; }
    protected virtual int ProcessAffectSkill_IncAttack(float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, 
        int AttackerAnimHitCount, bool bSkill) { return 0; }
    protected virtual int ProcessAffectSkill_Dot(float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, 
        int AttackerAnimHitCount, bool bSkill) { return 0; }
    protected virtual int ProcessAffectSkill_Reflection(float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, 
        int AttackerAnimHitCount, bool bSkill) { return 0; }

    /// <summary>
    /// Duration handlers, called once when a stored skill arrives and again on each of its ticks.
    /// </summary>
    protected virtual void ProcessAffectSkill_Stun(AffectedSkill skill) { }
    protected virtual void ProcessAffectSkill_Tie(AffectedSkill skill) { }
    protected virtual void ProcessAffectSkill_Confuse(AffectedSkill skill) { }
}
