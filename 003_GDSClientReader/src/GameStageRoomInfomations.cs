/*
 * Holds the level's RoomInfo objects and the order in which the stage visits them, indexed by
 * round. PrepareStage appends without clearing, so LeaveStage must run before a stage is prepared
 * again.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameStageRoomInfomations
{
	private List<RoomInfo> LevelRooms = new List<RoomInfo>();
	private List<int> StageRoomOrders = new List<int>();

	public void PrepareStage(int StageID, GDE_StageMode StageMode)
	{
		SetupAllRoomInfos();
		SetupStageRoomOrders(StageID, StageMode);
	}
	
	public void LeaveStage()
	{
		LevelRooms.Clear();
		StageRoomOrders.Clear();
	}
	
	public RoomInfo GetRoomInfo(int RoomNO)
	{
		for(int i = 0 ; i < LevelRooms.Count ; ++i)
		{
			if(RoomNO == LevelRooms[i].RoomNo)
				return LevelRooms[i];
		}

		return null;
	}
	
	/// <summary>
	/// Orders the stage's rooms again and again until there are as many as rounds (the infinite
	/// challenge's 25 waves go round its five rooms); a stage with its rooms for each round is left as it is.
	/// </summary>
	public void RepeatRoomOrders(int rounds)
	{
		// For example, orders 3,5 with rounds 5 become 3,5,3,5,3. An empty order list stays empty.
		for (int i = 0; StageRoomOrders.Count > 0 && StageRoomOrders.Count < rounds; i++)
			StageRoomOrders.Add(StageRoomOrders[i]);
	}

	public int GetRoomNoByRound(int Round)
	{
		if(Round >= 0 && Round < StageRoomOrders.Count)
			return StageRoomOrders[Round];
		return -1;
	}
	
	public int GetMaxRound()
	{
		// The last valid round index, which is -1 when no rooms are ordered.
		return StageRoomOrders.Count - 1;
	}

	///////////////////////////////
	//Level Test

	public void PrepareStageForLevelTest()
	{
		SetupAllRoomInfos();
		// Adds room numbers 1, 2, 3 and so on while each one exists. With rooms 1, 2 and 4, the
		// order is 1, 2.
		for (int i = 1; i < LevelRooms.Count+1; i++ )
		{
			if(GetRoomInfo(i) == null)
			{
				break;
			}
			else
				StageRoomOrders.Add(i);
		}
	}

	//Level Test

	void SetupAllRoomInfos()
	{
		// find Room Infos
		RoomInfo[] FindRoomInfos = GameObject.FindObjectsOfType<RoomInfo>();
		// Rooms are keyed by RoomNo. A second RoomInfo with the same number is ignored, and the
		// first one found is kept.
		for(int i = 0 ; i < FindRoomInfos.Length ; i++)
		{
			RoomInfo FindRoomInfo = GetRoomInfo(FindRoomInfos[i].RoomNo);
			if(null == FindRoomInfo)
			{
				LevelRooms.Add(FindRoomInfos[i]);
			}
			else
			{
			}
		}
	}

	void SetupStageRoomOrders(int StageID, GDE_StageMode StageMode)
	{
		// Get Stage Setting
		GDS_ClientDefine.GDS_Stage stageData = GameDB.GetInstance().FindStage(StageID,StageMode);
		// Rooms are taken in order up to the first one that is zero or absent from the level. For
		// example, Room_1 2, Room_2 0 and Room_3 4 give just 2.
		if(stageData.Room_1 > 0 && null != GetRoomInfo(stageData.Room_1))
		{
			StageRoomOrders.Add(stageData.Room_1);
			
			if(stageData.Room_2 > 0 && null != GetRoomInfo(stageData.Room_2))
			{
				StageRoomOrders.Add(stageData.Room_2);
				
				if(stageData.Room_3 > 0 && null != GetRoomInfo(stageData.Room_3))
				{
					StageRoomOrders.Add(stageData.Room_3);
					
					if(stageData.Room_4 > 0 && null != GetRoomInfo(stageData.Room_4))
					{
						StageRoomOrders.Add(stageData.Room_4);
						
						if(stageData.Room_5 > 0 &&null != GetRoomInfo(stageData.Room_5))
						{
							StageRoomOrders.Add(stageData.Room_5);
						}
						else
						{
						}
					}
					else
					{
					}
				}
				else
				{
				}
			}
			else
			{
			}
		}
		else
		{
		}
	}


}
