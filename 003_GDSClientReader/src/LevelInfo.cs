/*
 * Places every RoomInfo found in the scene at Awake into a fixed array keyed by room number, so
 * FindRoomInfo is a direct lookup; out-of-range or repeated numbers are logged and skipped.
 */
using UnityEngine;

public class LevelInfo : MonoBehaviour 
{
	public const int MaxRoomCount = 15;
	public RoomInfo[] Rooms= new RoomInfo[MaxRoomCount];

	void Awake()
	{
		RoomInfo[] arrayRoomInfo = GameObject.FindObjectsOfType<RoomInfo>();

		for(int count = 0; count < arrayRoomInfo.Length; count++)
		{
			AddRoomInfo(arrayRoomInfo[count]);
		}

	}

	void OnDrawGizmos() 
	{
		Gizmos.DrawIcon (transform.position, "LevelIcon");
	}

	public RoomInfo FindRoomInfo(int RoomNo)
	{
		if(RoomNo > 0 && RoomNo <= MaxRoomCount)
			return Rooms[RoomNo - 1];

		return null;
	}

	bool AddRoomInfo(RoomInfo info)
	{
		if(info.RoomNo > 0 && info.RoomNo <= MaxRoomCount)//번호는 룸의 개수보다 적어야 합니다.
		{
			// Room numbers start at 1: RoomNo 1 fills index 0, RoomNo 15 fills index 14, and
			// RoomNo 16 is rejected.
			int RoomIndex = info.RoomNo - 1;

			if(Rooms[RoomIndex] == null)
			{
				Rooms[RoomIndex] = info;

				return true;
			}
			else
			{
				Debug.LogError("RoomNo는 중첩 되어서는 않됩니다. 중첩되는 번호 = " + info.RoomNo);
			}
		}
		else
		{
			Debug.LogError("RoomNo는 반드시 0 보다 커야 합니다." + "[0," + MaxRoomCount + "]");
		}

		return false;
	}

}
