/*
 * Base class for cutscene triggers driven by monster skills. Instances add themselves to
 * CutsceneManager's list in Awake and leave it on destroy. Subclasses override GoEvent and can use
 * IsCutsceneSkillID to match the incoming skill against RunMonsterSkillID.
 */
using System.Collections.Generic;
using UnityEngine;

public class CutsceneMonsterSkill : CutsceneTrigger
{
    public int[] RunMonsterSkillID;

    void Awake()
    {
		MonoSingleton< CutsceneManager >.instance.TriggerMonsterSkillList.Add(this);
    }

	void OnDestroy()
	{
		if (CutsceneManager.IsVaild())
		{
			MonoSingleton< CutsceneManager >.instance.TriggerMonsterSkillList.Remove(this);
		}
	}

	// run trigger event ( virtual )
	public virtual void GoEvent(GDS_ClientDefine.GDS_MonsterSkill SkillInfo, MonsterAI OwnerMonster)
	{
		
	}
    
	// protected methods
	protected bool IsCutsceneSkillID(int nSkillID)
	{
		// Linear scan; an empty array matches no skill.
		for(int i = 0; i < RunMonsterSkillID.Length; ++i)
		{
			if(RunMonsterSkillID[i] == nSkillID)
			{
				return true;
			}
		}

		return false;
	}
}
