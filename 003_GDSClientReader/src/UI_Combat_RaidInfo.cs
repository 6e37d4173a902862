/*
 * Shows current and best damage in a solo raid and hides itself for other stages or when the stage
 * info is null. SetStageInfo loads the stored best score for the stage and resets the current
 * label to 0. SaveTopDmg stores a new score only when it beats that loaded value.
 */
using UnityEngine;

public class UI_Combat_RaidInfo : MonoBehaviour {

	public UILabel Cur_DMG;
	public UILabel Top_DMG;

	/// <summary>
	/// Best damage is held in an TorraLorInt wrapper and only reached through Top_Dmg.
	/// </summary>
	private TORRALOR.TorraLorInt nmssTotlaDmg = new TORRALOR.TorraLorInt ();

	private int Top_Dmg
	{
		get
		{
			return nmssTotlaDmg.get();
		}
		set
		{
			nmssTotlaDmg.set(value);
		}
	}

	public void SetStageInfo()
	{
		GDS_ClientDefine.GDS_Stage Sinfo = GameController.GetInstance().gameStageMgr.StageInfo;
		
		if( Sinfo == null )
		{
			gameObject.SetActive( false );
			return;
		}

		// 솔로 레이드가 아니면 표시하지 않는다.
		if( Sinfo.DungeonType != GDE_DungeonType.GDE_DungeonType_SoloRaid )
		{
			gameObject.SetActive( false );
			return;
		}

		// Read from LocalDataManager for this stage id, and also the value that SaveTopDmg
		// compares against.
		Top_Dmg = MonoSingleton<LocalDataManager>.instance.RaidScore_Get ( Sinfo.StageID );

		if( Top_DMG != null )
		{
			Top_DMG.text = Top_Dmg.ToString();
		}
		
		// Starts the current label at 0. The label then changes only through SetCurDmg calls.
		SetCurDmg(0);
	}

	public void SetCurDmg(int iCurDmg)
	{
		if( Cur_DMG != null )
		{
			Cur_DMG.text = iCurDmg.ToString();
		}
	}

	public void SaveTopDmg(int iCurDmg)
	{
		GDS_ClientDefine.GDS_Stage Sinfo = GameController.GetInstance().gameStageMgr.StageInfo;
		if( Sinfo == null )
		{
			return;
		}

		// Strictly greater, so a score equal to the best is not stored. This method writes only to
		// LocalDataManager and leaves Top_Dmg as loaded.
		if( Top_Dmg < iCurDmg )
		{
			// 솔로 레이드일 때만 저장한다.

			switch (Sinfo.DungeonType) 
			{
				case GDE_DungeonType.GDE_DungeonType_SoloRaid:
				{
					MonoSingleton<LocalDataManager>.instance.RaidScore_Set ( Sinfo.StageID, iCurDmg );
				}
				break;
			}

		}
	}
}
