/*
 * Picks a boss monster's drop item from a set holding up to twenty item IDs, each with a rate
 * threshold. A roll from 0 to 999 is taken from this object's generator and tested against the
 * thresholds in slot order. The first threshold the roll is below picks that slot's item. The
 * chosen ID is added to the results only if it is positive and the game database finds an item for
 * it.
 */
using System;
using System.Collections.Generic;


using GDS_ClientDefine ;

public class BossDrop
{

	/// <summary>
	/// One generator per instance, reused by every roll this object makes.
	/// </summary>
	System.Random RndGenerator = new System.Random();
	
	public BossDrop()
	{
	}

	//----- 몬스터 보스 아이템 -----
	public bool	DropItems(GDS_MonsterDropItemSet	boss_mob_drop, ref List<int>	results )
	{
		results.Clear();
		return ( results.Count > 0);
	}
	
	/// <summary>
	/// System.Random.Next excludes max, so GenRanNo(0, 1000) yields 0 through 999.
	/// </summary>
	public int GenRanNo(int min, int max)
	{
		return RndGenerator.Next(min, max);
	}

	private void	DropItem_inSet(GDS_MonsterDropItemSet set, 	ref List<int>	results )
	{
		int RndNO =  GenRanNo( 0, 1000) ;
		int ItemID = GetDropItemID( set , RndNO );

		// An ID of 0 means no threshold matched, and IDs the database cannot find are dropped too.
		if ( ItemID > 0 &&  GameDB.GetInstance().FindItem(ItemID) != null)
		{
			results.Add( ItemID ); // 획득한 아이템 정보
		}

	}

	/// <summary>
	/// Each rate is an upper bound compared with &lt;, so rates 100, 300 and 1000 give roll 50 to
	/// item 1, roll 250 to item 2 and roll 999 to item 3. A roll at or above every rate returns 0.
	/// A slot whose rate is not above an earlier one can never be reached.
	/// </summary>
	private int		GetDropItemID(GDS_MonsterDropItemSet set,  int RndNO)
	{
		int ItemID = 0;
		if( RndNO <  set.ItemID_1_Rate )
		{
			ItemID = set.ItemID_1;
		}
		else if( RndNO < set.ItemID_2_Rate)
		{
			ItemID = set.ItemID_2;
		}
		else if( RndNO < set.ItemID_3_Rate)
		{
			ItemID = set.ItemID_3;
		}
		else if( RndNO < set.ItemID_4_Rate)
		{
			ItemID = set.ItemID_4;
		}
		else if( RndNO < set.ItemID_5_Rate)
		{
			ItemID = set.ItemID_5;
		}
		else if( RndNO < set.ItemID_6_Rate)
		{
			ItemID = set.ItemID_6;
		}
		else if( RndNO < set.ItemID_7_Rate)
		{
			ItemID = set.ItemID_7;
		}
		else if( RndNO < set.ItemID_8_Rate)
		{
			ItemID = set.ItemID_8;
		}
		else if( RndNO < set.ItemID_9_Rate)
		{
			ItemID = set.ItemID_9;
		}
		else if( RndNO < set.ItemID_10_Rate)
		{
			ItemID = set.ItemID_10;
		}
		else if( RndNO < set.ItemID_11_Rate)
		{
			ItemID = set.ItemID_11;
		}
		else if( RndNO < set.ItemID_12_Rate)
		{
			ItemID = set.ItemID_12;
		}
		else if( RndNO < set.ItemID_13_Rate)
		{
			ItemID = set.ItemID_13;
		}
		else if( RndNO < set.ItemID_14_Rate)
		{
			ItemID = set.ItemID_14;
		}
		else if( RndNO < set.ItemID_15_Rate)
		{
			ItemID = set.ItemID_15;
		}
		else if( RndNO < set.ItemID_16_Rate)
		{
			ItemID = set.ItemID_16;
		}
		else if( RndNO < set.ItemID_17_Rate)
		{
			ItemID = set.ItemID_17;
		}
		else if( RndNO < set.ItemID_18_Rate)
		{
			ItemID = set.ItemID_18;
		}
		else if( RndNO < set.ItemID_19_Rate)
		{
			ItemID = set.ItemID_19;
		}
		else if( RndNO < set.ItemID_20_Rate)
		{
			ItemID = set.ItemID_20;
		}
		
		return ItemID;
	}



}
