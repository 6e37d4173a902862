/*
 * Drives one stage button in a special chapter. SetStage decides whether the easy-mode stage is
 * unlocked, and OnClick opens the stage's ready screen only while the lock object is hidden. A
 * stage counts as unlocked if it has clear info, lies at or below the last cleared special stage,
 * equals the next special stage, or is the first button.
 */
using UnityEngine;

public class UI_Chapter_SpecialStageButton : MonoBehaviour {

	public GameObject Focus;
	public UILabel StageLevel;
	public GameObject Icon;
	public GameObject Lock;
	public GameObject NameTag;

	private int ChapterID;
	private int StageID;
	private int StageIndex;

	private GDS_ClientDefine.GDS_Stage StageDB;
	public void SetStage(int iChapterID, int iStageID, int iIndex)
	{
		ChapterID = iChapterID;
		StageID = iStageID;
		StageIndex = iIndex;
		
		SetState();

		Focus.SetActive(false);
	}

	/// <summary>
	/// Used for slots beyond the chapter's stage count: the slot shows locked, with icon, focus and
	/// name tag hidden.
	/// </summary>
	public void SetDisable()
	{
		Icon.SetActive(false);
		Focus.SetActive(false);
		Lock.SetActive(true);
		NameTag.SetActive(false);

	}

	public void OnClick()
	{
		if (StageDB != null) 
		{
			// The lock object's active state serves as the unlock flag that OpenStageButton sets.
			if ( false == Lock.active )
			{
				LobbyUIManager LobbyInterface = LobbyManager.GetInstance().GetLobbyUIMgr();
				if( null != LobbyInterface )
				{
					if(MonoSingleton<AudioClipManager>.instance != null)
						MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Open_clip);

					LobbyInterface.GoToSpecialReady(ChapterID, StageID);
				}
			}
		}
	}

	public void SetState()
	{
        GDS_ClientDefine.GDS_Chapter chapter = GameDB.GetInstance().FindChapter( ChapterID );
        // Without player data, the last cleared stage counts as 0.
        int LastStage                        = PlayerData.gPlayerData != null ? PlayerData.gPlayerData.GetLastClearLastSpecialStage( chapter.ChapterType ) : 0;
        int NextStageID                      = GameDB.GetInstance().GetNextSpecialID( chapter.ChapterType, LastStage );
		StageDB = GameDB.GetInstance().FindStage(StageID, GDE_StageMode.GDE_StageMode_Easy);

		if (null != StageDB) 
		{
			// NGUI color markup tints the Lv prefix; the number is the stage's entry level.
			StageLevel.text = string.Format("[ffaa00]Lv[-] {0}", StageDB.Enter_Level);

			// 깨기 정보 찾고
			NetworkData.StageClearInfo tmpInfo = PlayerData.gPlayerData != null ? PlayerData.gPlayerData.FindStageClearInfo(StageID) : null;

			if (tmpInfo != null)
			{
				OpenStageButton(true);
			}
			else
			{
                // Stages up to the last cleared ID count as open even without their own clear
                // info.
                if ( LastStage >= StageID )
			    {
                    OpenStageButton(true);
			    }
                else if( StageID == NextStageID )
				{
					OpenStageButton( true );
				}
				else if (StageIndex == 0)	// 시작
				{
					OpenStageButton(true);
				}
				else
				{
					
					OpenStageButton(false);
				}
			}
		}			
		else  
		{
			OpenStageButton(false);
		}	
	}

	/// <summary>
	/// Icon and lock are always set opposite to each other.
	/// </summary>
	private void OpenStageButton(bool isEnable)
	{
        Icon.SetActive(isEnable);
        Lock.SetActive(!isEnable);
	}
}
