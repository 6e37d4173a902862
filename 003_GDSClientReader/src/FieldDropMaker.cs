/*
 * Splits a stage's gold between one boss and MobCount-1 normal mobs at construction.
 * GetNormalMobGold hands out the normal shares in array order, zeroing each entry as it goes.
 * GetBossGoldAmount adds every still-unclaimed share to the boss amount and zeroes them, so
 * calling it first leaves nothing for GetNormalMobGold.
 */
using System;
using UnityEngine;

// It devides total gold into all mobs.
public class FieldDropMaker
{	
	protected int[] GoldForNormalMob;	
	protected int GoldForBoss;
	
	protected int _GetCount;
	
	private System.Random RndGenerator = new System.Random();
	
    public FieldDropMaker(int StageGold, int MobCount)
    {
		GenFieldDropGold(StageGold, MobCount);
	}
	
	public int GetBossGoldAmount()
	{
		return GoldForBoss + GetRemainGold();
	}
	
	public int GetNormalMobGold()
	{
		if( GoldForNormalMob != null && _GetCount < GoldForNormalMob.Length ) 
		{
			int amount = GoldForNormalMob[_GetCount];
			GoldForNormalMob[_GetCount] = 0;
			_GetCount++;
			
			return amount;
		}
		return 0;
	}

	// Generate Random Gold 
	protected void GenFieldDropGold( int StageGold, int MobCount )
	{
		// With fewer than two mobs everything goes to the boss and GoldForNormalMob stays null.
		if( MobCount < 2 )
		{ // boss ( Boss Monster Count == 1 ) 
			GoldForBoss = StageGold;
			return;
		}
		int total_gold = StageGold;
		
		// Boss ( 20 ~ 30% )
		GoldForBoss = RndGenerator.Next( (int)(total_gold*0.2f), (int)(total_gold*0.3f) );
		
		total_gold -= GoldForBoss;
		
		// Normal Monster
		GoldForNormalMob = new int [MobCount-1];
		for( int i = 0 ; i < MobCount-1; ++i )	
		{
			GoldForNormalMob[i] = 0;
		}
		
		int deviated_gold = total_gold / (MobCount-1);
		for( int i = MobCount-2 ; i >= 0 ; --i )
		{
			// Example: StageGold 1000 and MobCount 5 give a boss share in [200, 300), say 250,
			// leaving 750 over 4 mobs. deviated_gold is 187, so each draw falls in [140, 233),
			// since Next excludes its upper bound.
			int rnd_gold = RndGenerator.Next( (int)(deviated_gold*0.75f), (int)(deviated_gold*1.25f) );
			GoldForNormalMob[i] = rnd_gold;
			
			total_gold -= rnd_gold;
			// Filling runs from the last entry back, so entries before a break stay zero.
			if( total_gold <= 0 ) break;
		}
		if( total_gold > 0 ) // remain gold ( normal monster only up to 25% )
		{ // Remain gold transfers to a random normal mob
			int rnd_index = RndGenerator.Next( 0, GoldForNormalMob.Length );
			GoldForNormalMob[rnd_index] += total_gold;
		}
	}
	
	// get remain golds
	protected int GetRemainGold()
	{
		int total_gold = 0;
		if( GoldForNormalMob == null ) return total_gold;
		for( int i = 0 ; i < GoldForNormalMob.Length ; ++i )
		{			
			total_gold += GoldForNormalMob[i];
			GoldForNormalMob[i] = 0;
		}
		
		return total_gold;
	}
}
