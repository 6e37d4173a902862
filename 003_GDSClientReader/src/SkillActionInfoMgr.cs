/*
 * Keeps one table from action ID to SkillActionInfo, plus a fixed map from skill ID to the state
 * that starts that skill. CreateInstance builds the table, and every entry is made and loaded from
 * the database at construction. GetInstance returns null until CreateInstance runs. Several
 * actions share a skill ID, one per animation of a multi-part skill, so table lookups go by action
 * ID. GetActionStateID_FromSkillID maps a skill to the first state of its chain.
 */
using UnityEngine;
using System.Collections.Generic;


////////////////////////////////////////////////////////////////////////
//
//		SkillActionInfoMgr
//

public class SkillActionInfoMgr
{
    public static SkillActionInfoMgr gInstance = null;
    public static SkillActionInfoMgr GetInstance()
    {
		return gInstance;
	}

	public static void CreateInstance()
	{
		// Calling this again replaces the instance and reloads every entry.
		gInstance = new SkillActionInfoMgr();
	}

	// Function
	public SkillActionInfoMgr()
	{
		// The dictionary field initializer runs before this body, so Initialize can fill it.
		Initialize();
	}

	//
	// Skill
	public SkillActionInfo	FindSkillAction(ActionID actID)
	{
		// Unregistered action IDs give null.
		if (mapSkillActionInfos.ContainsKey(actID))	return mapSkillActionInfos[actID];
		return null;
	}

	//
	private void	Initialize()
	{
		Initialize_Execution();
		Initialize_Skill_Striker();
		Initialize_Skill_Gunner();
		Initialize_Skill_Heavy();
	}

	//
	private void	Initialize_Execution()
	{
		// 처형 스킬
		ActionID actid = ActionID.StrikerExecution;
		// Both striker execution animations share skill ID 1001; separate action IDs keep them
		// apart in the table.
		SkillActionInfo actinfo = new SkillActionInfo(actid, "str_skill_execution_1", 1001);
		// Dictionary.Add throws on a duplicate key, so each action ID may be registered only once
		// across all the Initialize methods.
		mapSkillActionInfos.Add(actid, actinfo);

		actid = ActionID.StrikerExecution_2;
		actinfo = new SkillActionInfo(actid, "str_skill_execution_2", 1001);
		mapSkillActionInfos.Add(actid, actinfo);


		actid = ActionID.GunnerExecution;
		actinfo = new SkillActionInfo(ActionID.GunnerExecution, "dug_skill_execution", 1002);
		mapSkillActionInfos.Add(actid, actinfo);

		actid = ActionID.HeavyExecution;
		actinfo = new SkillActionInfo(actid, "gig_skill_execution", 1003);
		mapSkillActionInfos.Add(actid, actinfo);
	}

	private void	Initialize_Skill_Striker()
	{
		ActionID actid = ActionID.Striker_RushOfSword_1;
		System.String aniname = "str_skill_rush_1";
		// Both rush animations use skill 101, one for each RushOfSword state.
		SkillActionInfo actinfo = new SkillActionInfo(actid, aniname, 101);
		mapSkillActionInfos.Add(actid, actinfo);

		actid = ActionID.Striker_RushOfSword_2;
		aniname = "str_skill_rush_2";
		actinfo = new SkillActionInfo(actid, aniname, 101);
		mapSkillActionInfos.Add(actid, actinfo);

		actid = ActionID.Striker_LightOfSword_1;
		aniname = "str_skill_threehit_1";
		// Skill 102 spans three actions, one for each LightOfSword state.
		actinfo = new SkillActionInfo(actid, aniname, 102);
		mapSkillActionInfos.Add(actid, actinfo);

		actid = ActionID.Striker_LightOfSword_2;
		aniname = "str_skill_threehit_2";
		actinfo = new SkillActionInfo(actid, aniname, 102);
		mapSkillActionInfos.Add(actid, actinfo);

		actid = ActionID.Striker_LightOfSword_3;
		aniname = "str_skill_threehit_3";
		actinfo = new SkillActionInfo(actid, aniname, 102);
		mapSkillActionInfos.Add(actid, actinfo);

		actid = ActionID.Striker_EnergyShield;
		aniname = "str_skill_shield";
		actinfo = new SkillActionInfo(actid, aniname, 103);
		mapSkillActionInfos.Add(actid, actinfo);
	}

	private void	Initialize_Skill_Gunner()
	{
		ActionID actid = ActionID.Gunner_BombSupport;
		System.String aniname = "dug_skill_blackrain";
		SkillActionInfo actinfo = new SkillActionInfo(actid, aniname, 201);
		mapSkillActionInfos.Add(actid, actinfo);

		actid = ActionID.Gunner_MultiShot;
		aniname = "dug_skill_multishot";
		actinfo = new SkillActionInfo(actid, aniname, 202);
		mapSkillActionInfos.Add(actid, actinfo);

		actid = ActionID.Gunner_Confuse;
		aniname = "dug_skill_confuse";
		actinfo = new SkillActionInfo(actid, aniname, 203);
		mapSkillActionInfos.Add(actid, actinfo);
	}

	private void	Initialize_Skill_Heavy()
	{
		ActionID actid = ActionID.Heavy_CrasyWind;
		System.String aniname = "gig_skill_cyclone";
		SkillActionInfo actinfo = new SkillActionInfo(actid, aniname, 301);
		mapSkillActionInfos.Add(actid, actinfo);

		actid = ActionID.Heavy_StunCry;
		aniname = "gig_skill_stuncry";
		actinfo = new SkillActionInfo(actid, aniname, 302);
		mapSkillActionInfos.Add(actid, actinfo);

		actid = ActionID.Heavy_IncreaseAttack;
		aniname = "gig_skill_steampack";
		actinfo = new SkillActionInfo(actid, aniname, 303);
		mapSkillActionInfos.Add(actid, actinfo);
	}

	// Skill ID ==> StateID
	static public StateID	GetActionStateID_FromSkillID(int SkillID)
	{
		StateID		NextStateID = StateID.eStateID_NULL;

		// Multi-part skills map only to their first state; for example, 102 gives LightOfSword,
		// which hands off to its second and third states. The execution IDs 1001 to 1003 have no
		// entry here.
		if (SkillID == 101) NextStateID = StateID.eStateID_Player_SkillStriker_RushOfSword;
		else if (SkillID == 102) NextStateID = StateID.eStateID_Player_SkillStriker_LightOfSword;
		else if (SkillID == 103) NextStateID = StateID.eStateID_Player_SkillStriker_EnergyShield;
		else if (SkillID == 201) NextStateID = StateID.eStateID_Player_SkillGunner_BombSupport;
		else if (SkillID == 202) NextStateID = StateID.eStateID_Player_SkillGunner_MultiShot;
		else if (SkillID == 203) NextStateID = StateID.eStateID_Player_SkillGunner_Confuse;
		else if (SkillID == 301) NextStateID = StateID.eStateID_Player_SkillHeavy_CrasyWind;
		else if (SkillID == 302) NextStateID = StateID.eStateID_Player_SkillHeavy_StunCry;
		else if (SkillID == 303) NextStateID = StateID.eStateID_Player_SkillHeavy_IncreaseAttack;

		if (NextStateID == StateID.eStateID_NULL)
		{
			// Reached for any skill ID not listed above. eStateID_NULL is still returned, so
			// callers must check for it.
			UnityEngine.Debug.LogError("GetActionStateID_FromSkillID() ==> Could not find matched stateid");
		}

		return NextStateID;
	}
        
    //// Attribute
	private Dictionary<ActionID, SkillActionInfo>					mapSkillActionInfos = new Dictionary<ActionID, SkillActionInfo>();
}
