/*
 * Describes one skill action: its skill ID, action ID, animation name and an ordered list of
 * per-hit effects and parameters loaded from the game database by animation name.
 */
using UnityEngine;
using System.Collections.Generic;


////////////////////////////////////////////////////////////////////////
//
//		SkillActionInfo
//

public class SkillActionInfo
{
	public List<HitInfo>	HitInfos = new List<HitInfo>();

	public SkillActionInfo(ActionID actID, string Ani, int skillid)
	{
		SkillID = skillid;
		ActID = actID;
		Aniname = Ani;
		AddHitInfosFromPlayerHit(Aniname);
	}

	public SkillActionInfo(SkillActionInfo src)
	{
		SkillID = src.SkillID;
		ActID = src.ActID;
		Aniname = src.Aniname;
		// Copies the list but not the HitInfo objects, so both instances share the same entries
		// and see each other's edits.
		HitInfos.AddRange(src.HitInfos);
	}

	public int SkillID { get; private set; }
	public ActionID ActID { get; private set; }
	public string Aniname { get; private set; }

    public void AddNewHitInfo(GDE_SkillEffect effect, float p1, float p2, float p3, float AttackRange, float AttackAngle)
    {
        HitInfos.Add(new HitInfo(effect, p1, p2, p3, AttackRange, AttackAngle));
    }

	public void AddHitInfosFromPlayerHit(string aniname)
	{
		GameDB.HitInfoBag bag = GameDB.GetInstance().FindPlayerHit(aniname);

		// Entries keep the database order, so index n is the n-th hit that GetHitInfo returns.
		for (int ii = 0; ii < bag.HitInfos.Count; ++ii)
		{
			AddNewHitInfo(bag.HitInfos[ii].SkillType, bag.HitInfos[ii].SkillParam_1, bag.HitInfos[ii].SkillParam_2, bag.HitInfos[ii].SkillParam_3, bag.HitInfos[ii].AttackRange, bag.HitInfos[ii].AttackAngle);
		}
	}

	public HitInfo	GetHitInfo(int idx)
	{
		// Out-of-range indexes return null instead of throwing; the energy shield's OnHitMark
		// checks for this.
		if (idx >= 0 && idx < HitInfos.Count) return HitInfos[idx];
		return null;
	}

	public class HitInfo
	{
		public GDE_SkillEffect	Effect;
		public float			Param1;
		public float			Param2;
		public float			Param3;
		public float			AttackRange;
		public float			AttackAngle;

		public HitInfo(GDE_SkillEffect effect, float p1, float p2, float p3, float ARng, float AAng)
		{
			Effect = effect;
			Param1 = p1;
			Param2 = p2;
			Param3 = p3;
			AttackAngle = AAng;
			AttackRange = ARng;
		}
	}
}
