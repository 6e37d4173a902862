/*
 * Overwrites the main and sub options of the equipped items in one chosen slot for one chosen
 * class, using values set in the inspector, then refreshes the lobby inventory or resets the
 * in-game player. The four sub-option fields are read by index, and entries set to None are
 * dropped.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerStatTester : MonoBehaviour {

	public GDE_ClassType TargetPlayer;
	public GDE_EquipSlot TargetSlot;

	public GDE_ItemMainOption MainOptionType;
	public float MainOptionValue;

	public GDE_ItemSubOption SubOptionType_1;//서브1
	public float SubObtionValue_1;
	public GDE_ItemSubOption SubOptionType_2;//서브2
	public float SubObtionValue_2;
	public GDE_ItemSubOption SubOptionType_3;//서브3
	public float SubObtionValue_3;
	public GDE_ItemSubOption SubOptionType_4;//서브4
	public float SubObtionValue_4;



	/// <summary>
	/// True only when both the class and the item's equip slot match the inspector targets.
	/// </summary>
	protected bool IsTestItem(GDE_ClassType PlayerType, NetworkData.ItemInfo netItem)
	{
		if(PlayerType == TargetPlayer)
		{
			if(netItem.GetItemDbData().ItemEquipSlot == TargetSlot)
				return true;
		}

		return false;
	}
	/// <summary>
	/// Maps indices 0 to 3 onto the four sub-option fields; any other index yields None, which
	/// callers treat as empty.
	/// </summary>
	protected GDE_ItemSubOption GetSubOtionType(int Idx)
	{
		switch(Idx)
		{
		case 0:return SubOptionType_1;
		case 1:return SubOptionType_2;
		case 2:return SubOptionType_3;
		case 3:return SubOptionType_4;
		}

		return GDE_ItemSubOption.GDE_ItemSubOption_None;
	}

	/// <summary>
	/// Returns 0 for indices outside 0 to 3.
	/// </summary>
	protected float GetSubOtionValue(int Idx)
	{
		switch(Idx)
		{
		case 0:return SubObtionValue_1;
		case 1:return SubObtionValue_2;
		case 2:return SubObtionValue_3;
		case 3:return SubObtionValue_4;
		}
		
		return 0f;
	}

	public void ApplyTestStat()
	{
		// The class enum is cast to int to choose whose equipped items are read.
		List<NetworkData.ItemInfo> listInvens = PlayerData.gPlayerData.Inven_GetEquipedItems((int)TargetPlayer);
		
		foreach(NetworkData.ItemInfo netInvenItem in listInvens)
		{
			if(netInvenItem.GetItemDbData().ItemEquipSlot == TargetSlot)
			{
				netInvenItem.mainAvil.avilType = MainOptionType;
				netInvenItem.mainAvil.value = MainOptionValue;

				int iSubCount = 0;

				// The first pass counts non-None types so the array has exact size; types set only
				// for sub 1 and sub 3 give a length of 2.
				for(int count = 0; count < 4; count++)
				{
					if(GetSubOtionType(count) != GDE_ItemSubOption.GDE_ItemSubOption_None)
						iSubCount ++;
				}

				netInvenItem.subAvils = new NetworkData.ItemInfo.Sub_Avil[iSubCount];

				// indexer packs the kept options densely, so in that case sub 3 lands at index 1
				// with its own value.
				int indexer = 0;
				for(int count = 0; count < 4; count++)
				{
					if(GetSubOtionType(count) != GDE_ItemSubOption.GDE_ItemSubOption_None)
					{
						netInvenItem.subAvils[indexer].avilType = GetSubOtionType(count);
						netInvenItem.subAvils[indexer].value = GetSubOtionValue(count);
						indexer ++;
					}
					
				}

			}
		}
		
			// The lobby refresh takes precedence; if neither instance exists, nothing is
			// refreshed.
			if(LobbyManager.GetInstance() != null)
				LobbyManager.GetInstance().RefreshInventory();
			else if(PlayerController.GetInstance() != null)
			{
				PlayerController.GetInstance().ResetPlayer();
			}
	}

}
