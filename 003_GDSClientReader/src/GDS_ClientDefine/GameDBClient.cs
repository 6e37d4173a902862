/*
 * Holds plain data classes for game tables, plus an item experience lookup built from one of those
 * tables. ItemExpManager.Initialize reads GDS_ItemExp rows from a GDS_ItemExpMgr and passes each
 * to Add, which groups the rows by ID into ItemExpGroup objects that each hold a 60-slot level
 * table. After all rows are loaded, it runs MakeMaxExp on every group to derive the group's max
 * exp and max level, which CalculateItemLv later relies on. Lookups through the manager return
 * sentinel values for unknown group IDs, while a group logs through GameDB.LogError when it gets a
 * level outside 1..60. The GDS_ classes only carry fields, and each has GetDebugString to dump
 * them as comma-joined text.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GDS_ClientDefine;

// 싱글톤에서 사용되는 클래스
public class StageRewardData
{
	public StageRewardType						Type;
	public int									Value;
}

/// <summary>
/// One level slot of an item exp group, holding the GainExp threshold and the Price for that level.
/// </summary>
public class ItemExpInfo
{
	/// <summary>
	/// Both fields stay 0 until AddItemExpInfo writes the slot, and MakeMaxExp treats a slot as
	/// empty unless both values are above 0.
	/// </summary>
	public int									GainExp						= 0;
	public int									Price						= 0;
}
public class ItemExpGroup
{
	/// <summary>
	/// Sets the size of LvTable and the valid level range 1..60. MakeMaxExp starts its scan at the
	/// literal index 59, so that start index must change along with this constant.
	/// </summary>
	public const int							MaxItemLv					= 60;
	public int									ItemExpID;				// 그룹의 ID / 장비 아이템 테이블의 exp_id 컬럼과 연결되어 있음.
	/// <summary>
	/// MakeMaxExp sets this value. Until MakeMaxExp runs it is 0, so CalculateItemLv returns the
	/// max level for any exp of 0 or more.
	/// </summary>
	public int									GroupMaxExp;			// 그룹의 최대 경험치
	public int									GroupMaxLv;				// 그룹의 최대 레벨
	/// <summary>
	/// Level lv is stored at index lv - 1. For example, level 1 is LvTable[0] and level 60 is
	/// LvTable[59].
	/// </summary>
	public ItemExpInfo[]						LvTable						= new ItemExpInfo[MaxItemLv];

	/// <summary>
	/// Fills every slot up front, so later reads by index never meet a null entry, even for levels
	/// the table never defined.
	/// </summary>
	public ItemExpGroup(int GroupID)
	{
		ItemExpID = GroupID;

		for(int i = 0; i < MaxItemLv; ++i)
			LvTable[i] = new ItemExpInfo();
	}
	/// <summary>
	/// Converts the 1-based level to an index and overwrites that slot. A repeated level replaces
	/// the earlier values. A level outside 1..60 (for example lv = 0 or 61) is logged and dropped
	/// without changing the table.
	/// </summary>
	public void AddItemExpInfo(int lv, int GainExp, int Price)
	{
		int index = lv - 1;
		if(index >= 0 && index < MaxItemLv)
		{
			this.LvTable[index].GainExp = GainExp;
			this.LvTable[index].Price = Price;
		}
		else
		{	GameDB.LogError("ItemExpGroup.AddItemExpInfo() ==> Index Error");
		}
	}
	/// <summary>
	/// Returns the threshold stored for a 1-based level, or -1 after logging when the level is
	/// outside 1..60. An in-range level that was never filled returns 0.
	/// </summary>
	public int GetGainExp(int lv)
	{	int index = lv - 1;
		if(index >= 0 && index < MaxItemLv)
			return LvTable[index].GainExp;

		GameDB.LogError("ItemExpGroup.GetGainExp() ==> Index Error");
		return -1;
	}
	/// <summary>
	/// Finds the first slot whose GainExp is greater than cur_exp and returns that slot's 1-based
	/// level, so each GainExp is read as the cumulative exp that ends its level. For example, with
	/// thresholds 100, 250, 500, MakeMaxExp gives GroupMaxExp = 500 and GroupMaxLv = 4. Then
	/// cur_exp = 175 returns level 2 with ratio 0.5, and cur_exp = 600 returns 4 with ratio 1.
	/// </summary>
	public int CalculateItemLv(int cur_exp, ref float ratio)			// 외부에서 돌려서 value로 받을 수 있도록
	{	if(cur_exp >= GroupMaxExp)
		{	ratio = 1.0f;
			return GroupMaxLv;
		}

		// Only the first GroupMaxLv slots are searched. A cur_exp below GroupMaxExp finds its
		// match within this range as long as the thresholds rise level by level.
		for(int i = 0; i < GroupMaxLv; i++)
		{
			if(cur_exp < LvTable[i].GainExp)
			{
				int min_exp = 0;
				// The previous level's threshold is the start of the current level. For level 1
				// the start is 0, so cur_exp = 40 against a first threshold of 100 gives ratio
				// 0.4.
				if(i > 0) min_exp = LvTable[i - 1].GainExp;

				// Progress through the current level, from 0 up to just under 1. With min_exp 100
				// and threshold 250, cur_exp 175 gives 75 / 150 = 0.5.
				ratio = (float)(cur_exp - min_exp) / (float)(LvTable[i].GainExp - min_exp);
				return i + 1;
			}
		}

		// Reached when no slot matches, for example with a negative cur_exp, which skips the early
		// max-level return and matches no threshold. ratio keeps whatever value the caller passed
		// in, and 0 is returned.
		GameDB.LogError("ItemExpGroup.CalculateItemLv() ==> Not Found Match exp");
		return 0;
	}
	/// <summary>
	/// Same bounds rule as GetGainExp: the level is 1-based, an out-of-range level logs and returns
	/// -1, and an unfilled slot returns 0.
	/// </summary>
	public int GetPrice(int lv)
	{	int index = lv - 1;
		if(index >= 0 && index < MaxItemLv)
			return LvTable[index].Price;

		GameDB.LogError("ItemExpGroup.GetPrice() ==> Index Error");
		return -1;
	}
	public void Check()
	{
	}
	/// <summary>
	/// Scans from the top slot down to the highest slot whose GainExp and Price are both positive.
	/// It takes that slot's GainExp as the exp cap. For example, if levels 1..10 are filled, index
	/// 9 is found, so GroupMaxExp = LvTable[9].GainExp and GroupMaxLv = 11. If no slot qualifies,
	/// GroupMaxExp stays 0 and GroupMaxLv keeps its previous value.
	/// </summary>
	public void MakeMaxExp()
	{	GroupMaxExp = 0;
		for (int i = 59; i >= 0; i--)
		{
			if(LvTable[i].GainExp > 0 && LvTable[i].Price > 0)
			{
				GroupMaxExp = LvTable[i].GainExp;
				// The level is i + 2, not i + 1, because reaching the last threshold, stored at
				// index i for level i + 1, moves the item one level past it.
				GroupMaxLv = i + 2;
				break;
			}
		}
	}
}
/// <summary>
/// Maps exp group IDs to their ItemExpGroup. Every lookup checks the key first and returns a
/// sentinel instead of throwing for an unknown group.
/// </summary>
public class ItemExpManager
{
	/// <summary>
	/// The group IDs come from GDS_ItemExp.ID, and Add fills this lazily, one group per distinct
	/// ID.
	/// </summary>
	public Dictionary<int, ItemExpGroup> Groups = new Dictionary<int, ItemExpGroup>();

	/// <summary>
	/// Returns -1 for an unknown group. A known group whose MakeMaxExp found no filled slot returns
	/// 0.
	/// </summary>
	public int GetMaxExp(int GroupID)
	{	if(Groups.ContainsKey(GroupID)) return Groups[GroupID].GroupMaxExp;
		return -1;
	}
	public int GetMaxLv(int GroupID)
	{	if(Groups.ContainsKey(GroupID)) return Groups[GroupID].GroupMaxLv;
		return -1;
	}
	/// <summary>
	/// An unknown group gives 0 here, while a known group with a bad level gives -1 from
	/// ItemExpGroup.GetGainExp, so callers see two different failure values.
	/// </summary>
	public int GetGainExp(int GroupID, int lv)
	{	if(Groups.ContainsKey(GroupID)) return Groups[GroupID].GetGainExp(lv);
		return 0;
	}
	public int GetPrice(int GroupID, int lv)
	{	if(Groups.ContainsKey(GroupID)) return Groups[GroupID].GetPrice(lv);
		return -1;
	}
	/// <summary>
	/// An unknown group returns 0 and leaves ratio unchanged, the same as the group's own not-found
	/// path.
	/// </summary>
	public int CalcluateItemLevel(int GroupID, int curExp, ref float ratio)
	{	if(Groups.ContainsKey(GroupID)) return Groups[GroupID].CalculateItemLv(curExp, ref ratio);
		return 0;
	}
	/// <summary>
	/// Creates the group on first sight of GroupID, then stores the level row. Rows for the same
	/// group can arrive in any order, because each goes to its own slot.
	/// </summary>
	public void Add(int GroupID, int lv, int GainExp, int Price)		// Main에서 translate 완료 후 호출해 주어야 함
	{
		if(!Groups.ContainsKey(GroupID)) 
			Groups.Add(GroupID, new ItemExpGroup(GroupID));
		
		Groups[GroupID].AddItemExpInfo(lv, GainExp, Price);
	}
	/// <summary>
	/// Loads every row first and only then derives the maxima. MakeMaxExp must see the complete
	/// table, because it looks for the highest filled slot. The dictionary key of Mgr.DataList is
	/// not used; the group comes from each row's ID.
	/// </summary>
	public void Initialize(GDS_ClientReader.GDS_ItemExpMgr Mgr)
	{
		foreach(KeyValuePair<int, GDS_ItemExp> pair in Mgr.DataList)
		{
			Add(pair.Value.ID, pair.Value.Lv, pair.Value.GainExp, pair.Value.Price);
		}

		foreach(KeyValuePair<int, ItemExpGroup> pair in Groups)
		{
			// Runs once per group after all rows are in. A group that got a new row without this
			// step would keep a stale GroupMaxExp and GroupMaxLv.
			pair.Value.MakeMaxExp();
			pair.Value.Check();
		}
	}
}


//----------------------------------------------------------------------------------
// ChapterInfo에 넣을 chapterInfo stages
public class ChapterInfo_stages
{
	/// <summary>
	/// Pairs a chapter ID with an act ID. The constructor is its only way of setting both fields
	/// together.
	/// </summary>
	public int chapterID;
	public int actID;
	public ChapterInfo_stages(int chapterID, int actID)
	{
		this.chapterID = chapterID;
		this.actID = actID;
	}
}

//----------------------------------------------------------------------------------
// 데이터 클래스 선언부 [DataClass]
//----------------------------------------------------------------------------------
namespace GDS_ClientDefine
{
	//--------------------------------------------
	// 제약조건 정의부
	//--------------------------------------------
	public class GDS_Constance
	{	public int			ID;
		public string		KeyString;
		public int			Val;
		/// <summary>
		/// Joins the fields in declaration order, separated by commas with no escaping. A string
		/// field containing a comma therefore shifts the columns. KeyString must be non-null,
		/// because ToString is called on it directly; the same holds for the string fields in every
		/// GetDebugString below.
		/// </summary>
		public string GetDebugString()
		{	return ID.ToString() + "," + KeyString.ToString() + "," + Val.ToString(); 
		}
	}
	/// <summary>
	/// Has the same shape as GDS_Word_ChatFiltering below: a word entry plus a Partial_ flag. Bool
	/// fields print as True or False.
	/// </summary>
	public class GDS_Word_Filtering
	{	public int			ID;
		public string		Words;
		public bool			Partial_;
		public string GetDebugString()
		{	return ID.ToString() + "," + Words.ToString() + "," + Partial_.ToString(); 
		}
	}
	public class GDS_Word_ChatFiltering
	{	public int			ID;
		public string		Words;
		public bool			Partial_;
		public string GetDebugString()
		{	return ID.ToString() + "," + Words.ToString() + "," + Partial_.ToString(); 
		}
	}
	
	
	
	
	//-----------------------------
	// Playble Character
	//-----------------------------
	public class GDS_Player
	{	public int					ID;
		public string				Name;
		public GDE_ClassType		ClassType;
		public int					ActiveSkill_1;
		public int					ActiveSkill_2;
		public int					ActiveSkill_3;
		public GDE_ClassType		CharacterGet_2;
		public GDE_ClassType		CharacterGet_3;
		public string GetDebugString()
		{	return ID.ToString() + "," + Name.ToString() + "," + ClassType.ToString() + "," + ActiveSkill_1.ToString() + "," + ActiveSkill_2.ToString() + "," + ActiveSkill_3.ToString() + "," + CharacterGet_2.ToString() + "," + CharacterGet_3.ToString(); 
		}
	}
	
	
	//-----------------------------
	// Player Level Exp Table
	//-----------------------------
	public class GDS_PlayerLevel
	{	public int					Lv;
		/// <summary>
		/// GDS_PlayerLevel and GDS_TeamLevel have identical fields, a level and the exp it
		/// requires, so their debug strings look the same.
		/// </summary>
		public int					ReqExp;
		public string GetDebugString()
		{	return Lv.ToString() + "," + ReqExp.ToString(); 
		}
	}

	//-----------------------------
	// Team Level Exp Table
	//-----------------------------
	public class GDS_TeamLevel
	{	public int					Lv;
		public int					ReqExp;
		public string GetDebugString()
		{	return Lv.ToString() + "," + ReqExp.ToString(); 
		}
	}
	
	
	
	//-----------------------------
	// Player Combo Skill set
	//-----------------------------
	public class GDS_PlayerCombo
	{	public int					ID;
		public string				Name;
		public GDE_ClassType		ClassType;
		public GDE_ComboType		ComboType;
		public int					Stamina;
		public int					ComboPoint;
		public int					Req_Lv;
		public GDE_DOT_Type			DOT_Type;
		public float					DOT_DamageMul;
		public float					DOT_Duration_1;
		public float					DOT_Duration_2;
		public string				Desc_ID;
		/// <summary>
		/// Enum fields print by member name, and float fields print with the default ToString of
		/// the current culture.
		/// </summary>
		public string GetDebugString()
		{	return ID.ToString() + "," + Name.ToString() + "," + ClassType.ToString() + "," + ComboType.ToString() + "," + Stamina.ToString() + "," + ComboPoint.ToString() + "," + Req_Lv.ToString() + "," + DOT_Type.ToString() + "," + DOT_DamageMul.ToString() + "," + DOT_Duration_1.ToString() + "," + DOT_Duration_2.ToString() + "," + Desc_ID.ToString(); 
		}
	}
	
	
	
	//-----------------------------
	// Player Base Stat Table
	//-----------------------------
	public class GDS_PlayerLevelStat
	{	public int					ID_Lv;
		public int					Base_Attack;
		public int					Base_Defence;
		public int					Base_MHP;
		public int					Base_MST;
		public int					Base_CriticalValue;
		public int					Base_CriticalDamage;
		public float					MoveSPD;
		public int					Execution_Rate;
		public int					Interrupt_Rate;
		public string GetDebugString()
		{	return ID_Lv.ToString() + "," + Base_Attack.ToString() + "," + Base_Defence.ToString() + "," + Base_MHP.ToString() + "," + Base_MST.ToString() + "," + Base_CriticalValue.ToString() + "," + Base_CriticalDamage.ToString() + "," + MoveSPD.ToString() + "," + Execution_Rate.ToString() + "," + Interrupt_Rate.ToString(); 
		}
	}
	
	
	
	//-----------------------------
	// Active Skill Table
	//-----------------------------
	public class GDS_PlayerActiveSkill
	{	public int					ID;
		public string				Name;
		/// <summary>
		/// One of nine hit slots, each made of a skill effect type followed by three float
		/// parameters, numbered Hit_1 to Hit_9.
		/// </summary>
		public GDE_SkillEffect		Hit_1_SkillType;
		public float				Hit_1_Param_1;
		public float				Hit_1_Param_2;
		public float				Hit_1_Param_3;
		public GDE_SkillEffect		Hit_2_SkillType;
		public float				Hit_2_Param_1;
		public float				Hit_2_Param_2;
		public float				Hit_2_Param_3;
		public GDE_SkillEffect		Hit_3_SkillType;
		public float				Hit_3_Param_1;
		public float				Hit_3_Param_2;
		public float				Hit_3_Param_3;
		public GDE_SkillEffect		Hit_4_SkillType;
		public float				Hit_4_Param_1;
		public float				Hit_4_Param_2;
		public float				Hit_4_Param_3;
		public GDE_SkillEffect		Hit_5_SkillType;
		public float				Hit_5_Param_1;
		public float				Hit_5_Param_2;
		public float				Hit_5_Param_3;
		public GDE_SkillEffect		Hit_6_SkillType;
		public float				Hit_6_Param_1;
		public float				Hit_6_Param_2;
		public float				Hit_6_Param_3;
		public GDE_SkillEffect		Hit_7_SkillType;
		public float				Hit_7_Param_1;
		public float				Hit_7_Param_2;
		public float				Hit_7_Param_3;
		public GDE_SkillEffect		Hit_8_SkillType;
		public float				Hit_8_Param_1;
		public float				Hit_8_Param_2;
		public float				Hit_8_Param_3;
		public GDE_SkillEffect		Hit_9_SkillType;
		public float				Hit_9_Param_1;
		public float				Hit_9_Param_2;
		public float				Hit_9_Param_3;
		public float					CoolTime;
		public string				Animation;
		public string				Animation2;
		public string				Animation3;
		public string				Icon;
		public string				Desc;
		public GDE_SK_Active			SkillLevelEffect_1;
		public GDE_SK_Active			SkillLevelEffect_2;
		public GDE_SK_Active			SkillLevelEffect_3;
		/// <summary>
		/// Prints the nine hit slots in order, each as type then three params, followed by the
		/// cooldown, animations, icon, description and the three level effects. That makes 47
		/// comma-separated values.
		/// </summary>
		public string GetDebugString()
		{	return ID.ToString() + "," + Name.ToString() + "," + Hit_1_SkillType.ToString() + "," + Hit_1_Param_1.ToString() + "," + Hit_1_Param_2.ToString() + "," + Hit_1_Param_3.ToString() + "," + Hit_2_SkillType.ToString() + "," + Hit_2_Param_1.ToString() + "," + Hit_2_Param_2.ToString() + "," + Hit_2_Param_3.ToString() + "," + Hit_3_SkillType.ToString() + "," + Hit_3_Param_1.ToString() + "," + Hit_3_Param_2.ToString() + "," + Hit_3_Param_3.ToString() + "," + Hit_4_SkillType.ToString() + "," + Hit_4_Param_1.ToString() + "," + Hit_4_Param_2.ToString() + "," + Hit_4_Param_3.ToString() + "," + Hit_5_SkillType.ToString() + "," + Hit_5_Param_1.ToString() + "," + Hit_5_Param_2.ToString() + "," + Hit_5_Param_3.ToString() + "," + Hit_6_SkillType.ToString() + "," + Hit_6_Param_1.ToString() + "," + Hit_6_Param_2.ToString() + "," + Hit_6_Param_3.ToString() + "," + Hit_7_SkillType.ToString() + "," + Hit_7_Param_1.ToString() + "," + Hit_7_Param_2.ToString() + "," + Hit_7_Param_3.ToString() + "," + Hit_8_SkillType.ToString() + "," + Hit_8_Param_1.ToString() + "," + Hit_8_Param_2.ToString() + "," + Hit_8_Param_3.ToString() + "," + Hit_9_SkillType.ToString() + "," + Hit_9_Param_1.ToString() + "," + Hit_9_Param_2.ToString() + "," + Hit_9_Param_3.ToString() + "," + CoolTime.ToString() + "," + Animation.ToString() + "," + Animation2.ToString() + "," + Animation3.ToString() + "," + Icon.ToString() + "," + Desc.ToString() + "," + SkillLevelEffect_1.ToString() + "," + SkillLevelEffect_2.ToString() + "," + SkillLevelEffect_3.ToString(); 
		}
	}
	
	
	//-----------------------------
	// Level by Active Effect
	//-----------------------------
	public class GDS_PlayerLevelSkillEffect_Active
	{	public int					ID;
		/// <summary>
		/// Active level effects hold a float EffectValue and a ClassType column. The passive table
		/// below uses an int EffectValue and has no ClassType.
		/// </summary>
		public GDE_SK_Active			EffectID;
		public float					EffectValue;
		public int					SkillLv;
		public int					ReqLv;
		public int					ReqGold;
		public int					ReqGem;
		public string				Title;
		public string				Description;
		public string				Icon;
		public GDE_ClassType			ClassType;
		public string GetDebugString()
		{	return ID.ToString() + "," + EffectID.ToString() + "," + EffectValue.ToString() + "," + SkillLv.ToString() + "," + ReqLv.ToString() + "," + ReqGold.ToString() + "," + ReqGem.ToString() + "," + Title.ToString() + "," + Description.ToString() + "," + Icon.ToString() + "," + ClassType.ToString(); 
		}
	}
	
	
	//-----------------------------
	// Level by Passive Effect
	//-----------------------------
	public class GDS_PlayerLevelSkillEffect_Passive
	{	public int					ID;
		/// <summary>
		/// The effect ID comes from GDE_SK_Passive rather than GDE_SK_Active, so the two tables
		/// cannot share effect enums.
		/// </summary>
		public GDE_SK_Passive		EffectID;
		public int					EffectValue;
		public int					SkillLv;
		public int					ReqLv;
		public int					ReqGold;
		public int					ReqGem;
		public string				Title;
		public string				Description;
		public string				Icon;
		public string GetDebugString()
		{	return ID.ToString() + "," + EffectID.ToString() + "," + EffectValue.ToString() + "," + SkillLv.ToString() + "," + ReqLv.ToString() + "," + ReqGold.ToString() + "," + ReqGem.ToString() + "," + Title.ToString() + "," + Description.ToString() + "," + Icon.ToString(); 
		}
	}
	
	
	
	//-----------------------------
	// Play HIT Table Per Animation
	//-----------------------------
	public class GDS_PlayerHit
	{	public int					ID;
		public string				AniName;
		/// <summary>
		/// Identifies which hit of the named animation this row describes, together with AniName.
		/// </summary>
		public int					HitNo;
		public float				AttackRange;
		public float				AttackAngle;
		public GDE_SkillEffect		SkillType;
		public float				SkillParam_1;
		public float				SkillParam_2;
		public float				SkillParam_3;
		public string GetDebugString()
		{	return ID.ToString() + "," + AniName.ToString() + "," + HitNo.ToString() + "," + AttackRange.ToString() + "," + AttackAngle.ToString() + "," + SkillType.ToString() + "," + SkillParam_1.ToString() + "," + SkillParam_2.ToString() + "," + SkillParam_3.ToString(); 
		}
	}
	
	
	//-----------------------------
	// Item Table
	//-----------------------------
	public class GDS_Item
	{	public int					ID;
		public string				Name;
		public int					ItemLv;
		public GDE_ItemMainType		ItemMainType;
		public GDE_ItemSubType		ItemSubType;
		public GDE_EquipSlot		ItemEquipSlot;
		public GDE_ClassType		Req_Class;
		public GDE_ItemGrade		ItemGrade;
		public GDE_ItemRank			ItemRank;
		public int					ItemUse;
		public int					ItemExp;
		/// <summary>
		/// Per the comment on ItemExpGroup.ItemExpID, this value is the group key that
		/// ItemExpManager lookups take.
		/// </summary>
		public int					ItemExpID;
		public int					ItemUpgradeID;
		public int					ItemUpgradeItemID;
		public int					ActUpID;
		public int					ActUpItemID;
		public GDE_PriceType		ItemPriceType;
		public int					ItemPrice;
		public int					ItemPriceVender;
		public bool					Stackable;
		public int					OptionID;
		public int					SubOptionGroupID;
		public string				Icon;
		public string				Equip_Model;
		public bool					StartItem;
		public int					OtherItem1;
		public int					OtherItem2;
		public int					ItemChangeGem;
		public string				Desc;
		public string GetDebugString()
		{	return ID.ToString() + "," + Name.ToString() + "," + ItemLv.ToString() + "," + ItemMainType.ToString() + "," + ItemSubType.ToString() + "," + ItemEquipSlot.ToString() + "," + Req_Class.ToString() + "," + ItemGrade.ToString() + "," + ItemRank.ToString() + "," + ItemUse.ToString() + "," + ItemExp.ToString() + "," + ItemExpID.ToString() + "," + ItemUpgradeID.ToString() + "," + ItemUpgradeItemID.ToString() + "," + ActUpID.ToString() + "," + ActUpItemID.ToString() + "," + ItemPriceType.ToString() + "," + ItemPrice.ToString() + "," + ItemPriceVender.ToString() + "," + Stackable.ToString() + "," + OptionID.ToString() + "," + SubOptionGroupID.ToString() + "," + Icon.ToString() + "," + Equip_Model.ToString() + "," + StartItem.ToString() + "," + OtherItem1.ToString() + "," + OtherItem2.ToString() + "," + ItemChangeGem.ToString() + "," + Desc.ToString(); 
		}
	}
	public class GDS_ItemOption
	{	public int					ID;
		public GDE_ItemMainOption	MainOption;
		public int					MainValue;
		public int					MainValueRangeMin;
		public int					MainValueRangeMax;
		public int					BattleRangeMin;
		public int					BattleRangeMax;
		public string GetDebugString()
		{	return ID.ToString() + "," + MainOption.ToString() + "," + MainValue.ToString() + "," + MainValueRangeMin.ToString() + "," + MainValueRangeMax.ToString() + "," + BattleRangeMin.ToString() + "," + BattleRangeMax.ToString(); 
		}
	}
	

	
	/// <summary>
	/// One row of the item exp table. ItemExpManager.Initialize reads ID, Lv, GainExp and Price
	/// from it.
	/// </summary>
	public class GDS_ItemExp
	{	public int					KeyID;
		/// <summary>
		/// Used by ItemExpManager.Initialize as the group key, so many rows share one ID, one per
		/// level.
		/// </summary>
		public int					ID;
		/// <summary>
		/// A 1-based level; values outside 1..60 are logged and dropped by
		/// ItemExpGroup.AddItemExpInfo.
		/// </summary>
		public int					Lv;
		public int					GainExp;
		public int					Price;
		public string GetDebugString()
		{	return KeyID.ToString() + "," + ID.ToString() + "," + Lv.ToString() + "," + GainExp.ToString() + "," + Price.ToString(); 
		}
	}
	//-----------------------------
	// Item Upgrade
	//-----------------------------
	public class GDS_ItemUpgrade
	{	public int					ID;
		/// <summary>
		/// Cost of one upgrade step, in gold and in a count of a single material item.
		/// </summary>
		public int					UpgradePrice;
		public int					UpgradeItemID1;
		public int					UpgradeItemID1_Count;
		public string GetDebugString()
		{	return ID.ToString() + "," + UpgradePrice.ToString() + "," + UpgradeItemID1.ToString() + "," + UpgradeItemID1_Count.ToString(); 
		}
	}
	public class GDS_ItemActUp
	{	public int					ID;
		/// <summary>
		/// The act-up counterpart of GDS_ItemUpgrade: a price plus one required item and its count.
		/// </summary>
		public int					NeedActUpPrice;
		public int					NeedActUpItemID;
		public int					NeedActUpItemCount;
		public string GetDebugString()
		{	return ID.ToString() + "," + NeedActUpPrice.ToString() + "," + NeedActUpItemID.ToString() + "," + NeedActUpItemCount.ToString(); 
		}
	}
	//-----------------------------
	// Stage Drop Info
	//-----------------------------
	public class GDS_StageDrop
	{	public int					ID;
		/// <summary>
		/// The gold amount for a stage ranges from GoldMin to GoldMax, next to two loot IDs, each
		/// with its own rate.
		/// </summary>
		public int					GoldMin;
		public int					GoldMax;
		public int					GoldRate;
		public int					LootID_1;
		public int					LootRate_1;
		public int					LootID_2;
		public int					LootRate_2;
		public string GetDebugString()
		{	return ID.ToString() + "," + GoldMin.ToString() + "," + GoldMax.ToString() + "," + GoldRate.ToString() + "," + LootID_1.ToString() + "," + LootRate_1.ToString() + "," + LootID_2.ToString() + "," + LootRate_2.ToString(); 
		}
	}
	
	
	
	//-----------------------------
	// PC Stats
	//-----------------------------
	public class GDS_PC
	{	public int					Rank;
		/// <summary>
		/// Keyed by Rank rather than an ID field, so a debug string starts with the rank value.
		/// </summary>
		public int					Stamina;
		public float					Stamina_RecTime;
		public int					CP;
		public int					Exp;
		public string GetDebugString()
		{	return Rank.ToString() + "," + Stamina.ToString() + "," + Stamina_RecTime.ToString() + "," + CP.ToString() + "," + Exp.ToString(); 
		}
	}
	
	
	
	
	//-----------------------------
	// Mob Info
	//-----------------------------
	public class GDS_Monster
	{	public int					ID;
		public string				Name;
		public string				Model;
		public float					SightRange;
		public GDE_AttackType		AttackType;
		public string				Icon;
		public int					BrainID;
		public int					DeadEffect;
		public GDE_MobGrade			Grade;
		public int					StatusID;
		public int					DropID;
		public int					Lv;
		public int					Exp;
		public string GetDebugString()
		{	return ID.ToString() + "," + Name.ToString() + "," + Model.ToString() + "," + SightRange.ToString() + "," + AttackType.ToString() + "," + Icon.ToString() + "," + BrainID.ToString() + "," + DeadEffect.ToString() + "," + Grade.ToString() + "," + StatusID.ToString() + "," + DropID.ToString() + "," + Lv.ToString() + "," + Exp.ToString(); 
		}
	}
	public class GDS_MonsterStatus
	{	public int					ID;
		public float					MobDPS;
		public int					MobDmgRNG;
		public float					MobAttackSPD;
		public float					MobMoveSPD;
		public int					MobDamageReduction;
		public int					Base_MHP;
		public int					Base_Critical;
		public float					Base_CriticalDamage;
		public int					Execution_Rate;
		public int					Interrupt_Rate;
		public string GetDebugString()
		{	return ID.ToString() + "," + MobDPS.ToString() + "," + MobDmgRNG.ToString() + "," + MobAttackSPD.ToString() + "," + MobMoveSPD.ToString() + "," + MobDamageReduction.ToString() + "," + Base_MHP.ToString() + "," + Base_Critical.ToString() + "," + Base_CriticalDamage.ToString() + "," + Execution_Rate.ToString() + "," + Interrupt_Rate.ToString(); 
		}
	}
	
	
	
	//-----------------------------
	// Mob Drop Info
	//-----------------------------
	public class GDS_MonsterDrop
	{	public int					ID;
		/// <summary>
		/// Gold fields come as base values with separate Range fields for both the count and the
		/// amount.
		/// </summary>
		public int					Gold_Rate;
		public int					Gold_Count;
		public int					Gold_CountRange;
		public int					Gold_Amount;
		public int					Gold_AmountRange;
		public string GetDebugString()
		{	return ID.ToString() + "," + Gold_Rate.ToString() + "," + Gold_Count.ToString() + "," + Gold_CountRange.ToString() + "," + Gold_Amount.ToString() + "," + Gold_AmountRange.ToString(); 
		}
	}
	
	
	
	//-----------------------------
	// Mob Drop Item Set
	//-----------------------------
	public class GDS_MonsterDropItemSet
	{	public int					ID;
		/// <summary>
		/// Bounds on how many items drop, followed by twenty item ID and rate pairs numbered 1 to
		/// 20.
		/// </summary>
		public int					Item_Count_Min;
		public int					Item_Count_Max;
		public int					ItemID_1;
		public int					ItemID_1_Rate;
		public int					ItemID_2;
		public int					ItemID_2_Rate;
		public int					ItemID_3;
		public int					ItemID_3_Rate;
		public int					ItemID_4;
		public int					ItemID_4_Rate;
		public int					ItemID_5;
		public int					ItemID_5_Rate;
		public int					ItemID_6;
		public int					ItemID_6_Rate;
		public int					ItemID_7;
		public int					ItemID_7_Rate;
		public int					ItemID_8;
		public int					ItemID_8_Rate;
		public int					ItemID_9;
		public int					ItemID_9_Rate;
		public int					ItemID_10;
		public int					ItemID_10_Rate;
		public int					ItemID_11;
		public int					ItemID_11_Rate;
		public int					ItemID_12;
		public int					ItemID_12_Rate;
		public int					ItemID_13;
		public int					ItemID_13_Rate;
		public int					ItemID_14;
		public int					ItemID_14_Rate;
		public int					ItemID_15;
		public int					ItemID_15_Rate;
		public int					ItemID_16;
		public int					ItemID_16_Rate;
		public int					ItemID_17;
		public int					ItemID_17_Rate;
		public int					ItemID_18;
		public int					ItemID_18_Rate;
		public int					ItemID_19;
		public int					ItemID_19_Rate;
		public int					ItemID_20;
		public int					ItemID_20_Rate;
		/// <summary>
		/// Prints ID, the two count bounds, then each of the twenty pairs as item ID followed by
		/// its rate, for 43 values in total.
		/// </summary>
		public string GetDebugString()
		{	return ID.ToString() + "," + Item_Count_Min.ToString() + "," + Item_Count_Max.ToString() + "," + ItemID_1.ToString() + "," + ItemID_1_Rate.ToString() + "," + ItemID_2.ToString() + "," + ItemID_2_Rate.ToString() + "," + ItemID_3.ToString() + "," + ItemID_3_Rate.ToString() + "," + ItemID_4.ToString() + "," + ItemID_4_Rate.ToString() + "," + ItemID_5.ToString() + "," + ItemID_5_Rate.ToString() + "," + ItemID_6.ToString() + "," + ItemID_6_Rate.ToString() + "," + ItemID_7.ToString() + "," + ItemID_7_Rate.ToString() + "," + ItemID_8.ToString() + "," + ItemID_8_Rate.ToString() + "," + ItemID_9.ToString() + "," + ItemID_9_Rate.ToString() + "," + ItemID_10.ToString() + "," + ItemID_10_Rate.ToString() + "," + ItemID_11.ToString() + "," + ItemID_11_Rate.ToString() + "," + ItemID_12.ToString() + "," + ItemID_12_Rate.ToString() + "," + ItemID_13.ToString() + "," + ItemID_13_Rate.ToString() + "," + ItemID_14.ToString() + "," + ItemID_14_Rate.ToString() + "," + ItemID_15.ToString() + "," + ItemID_15_Rate.ToString() + "," + ItemID_16.ToString() + "," + ItemID_16_Rate.ToString() + "," + ItemID_17.ToString() + "," + ItemID_17_Rate.ToString() + "," + ItemID_18.ToString() + "," + ItemID_18_Rate.ToString() + "," + ItemID_19.ToString() + "," + ItemID_19_Rate.ToString() + "," + ItemID_20.ToString() + "," + ItemID_20_Rate.ToString(); 
		}
	}
	
	
	//-----------------------------
	// Mob Skill Info
	//-----------------------------
	public class GDS_MonsterSkill
	{	public int					ID;
		public string				Name;
		/// <summary>
		/// A monster skill has only three hit slots, against nine for player active skills, plus a
		/// single DOT duration.
		/// </summary>
		public GDE_SkillEffect		Hit_1_SkillType;
		public float				Hit_1_Param_1;
		public float				Hit_1_Param_2;
		public float				Hit_1_Param_3;
		public GDE_SkillEffect		Hit_2_SkillType;
		public float				Hit_2_Param_1;
		public float				Hit_2_Param_2;
		public float				Hit_2_Param_3;
		public GDE_SkillEffect		Hit_3_SkillType;
		public float				Hit_3_Param_1;
		public float				Hit_3_Param_2;
		public float				Hit_3_Param_3;
		public int					Hit_Character;
		public GDE_DOT_Type			DOT_Type;
		public float				DOT_DamageMul;
		public float				DOT_Duration;
		public int					SkillSubEffect;
		public string GetDebugString()
		{	return ID.ToString() + "," + Name.ToString() + "," + Hit_1_SkillType.ToString() + "," + Hit_1_Param_1.ToString() + "," + Hit_1_Param_2.ToString() + "," + Hit_1_Param_3.ToString() + "," + Hit_2_SkillType.ToString() + "," + Hit_2_Param_1.ToString() + "," + Hit_2_Param_2.ToString() + "," + Hit_2_Param_3.ToString() + "," + Hit_3_SkillType.ToString() + "," + Hit_3_Param_1.ToString() + "," + Hit_3_Param_2.ToString() + "," + Hit_3_Param_3.ToString() + "," + Hit_Character.ToString() + "," + DOT_Type.ToString() + "," + DOT_DamageMul.ToString() + "," + DOT_Duration.ToString() + "," + SkillSubEffect.ToString(); 
		}
	}
	
	
	
	//-----------------------------
	// Environment Object
	//-----------------------------
	
	public class GDS_EnvObject
	{	public int					ID;
		public string				Name;
		public int					MaxHP;
		public int					AP;
		public float					AttackRange;
		public float					AttackSpeed;
		public int					DropID;
		public string				Model;
		public string GetDebugString()
		{	return ID.ToString() + "," + Name.ToString() + "," + MaxHP.ToString() + "," + AP.ToString() + "," + AttackRange.ToString() + "," + AttackSpeed.ToString() + "," + DropID.ToString() + "," + Model.ToString(); 
		}
	}
}
