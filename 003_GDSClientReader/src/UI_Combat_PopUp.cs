/*
 * Confirmation popup for leaving a battle. SetPopUp_GoToWorldMap or SetPopUp_GoToLobby fills the
 * texts, records the destination in type and shows the object. Click_Ok marks the player's state
 * as Surrender, disables the main player input and calls the matching GameController exit.
 * Click_Cancel plays a sound and hides the popup.
 */
using UnityEngine;

public class UI_Combat_PopUp : MonoBehaviour
{
	public UILabel SubTitle;
	public UILabel Content;

	public enum CombatPopUpType
	{
		GotoWorldMap,
		GotoLobby
	}

	/// <summary>
	/// Holds the destination chosen by the last SetPopUp_ call.
	/// </summary>
	private CombatPopUpType type;

	void Start () 
	{
	}
	
	public void Click_Ok()
	{
		// SoundPlay - okBtn
		if (MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
		}
		
		// Set before either exit call below, so it is already recorded when GameController runs.
		PlayerData.gPlayerData.LobbyFromGame_PlayerState = PlayerData.GoToLobbyState.Surrender;

		//팝업 그만 나오게 씹히는 손가락들 응답 없게 만들어야 한다...
		GameController.GetInstance().gameStageMgr.mainPlayerInput.gameObject.SetActive(false);

		// If no SetPopUp_ call has run, type holds the enum default 0, which is GotoWorldMap.
		switch( type )
		{
			case CombatPopUpType.GotoWorldMap:
				GameController.GetInstance().GoToWorldMapByMenu();
				break;
			
			case CombatPopUpType.GotoLobby:
				GameController.GetInstance().GoToLobbyByMenu();
				break;
		}
	}
	
	public void Click_Cancel()
	{
		// SoundPlay - cancelBtn
		if (MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
		}
		
		gameObject.SetActive( false );
	}
	
	public void SetPopUp_GoToWorldMap()
	{
		//튜토리얼
		if( GameController.GetInstance() is TutorialController_InGame )
		{
			type = CombatPopUpType.GotoLobby;
			SubTitle.text = Localization.Get("GO_TO_LOBBY_TUTO");
			Content.text = Localization.Get("POP_BATTLEEND_TUTO");
		}
		else
		{
			// Dungeon types not listed keep whatever texts the labels already had, yet type still
			// becomes GotoWorldMap.
			switch( GameController.GetInstance().gameStageMgr.StageInfo.DungeonType )
			{
				case GDE_DungeonType.GDE_DungeonType_Duel:
					SubTitle.text = Localization.Get("POP_TITLE_PVP");
					Content.text = Localization.Get("POP_DESC_PVP_GOTO_LOBBY");
					break;
				
				case GDE_DungeonType.GDE_DungeonType_TimeAttack:
				case GDE_DungeonType.GDE_DungeonType_SoloRaid:
					SubTitle.text = Localization.Get("POP_TITLE_CHALLENGE");
					Content.text = Localization.Get("POP_DESC_CHALLENGE_GOTO_LOBBY");
					break;
				
				case GDE_DungeonType.GDE_DungeonType_Story:
				case GDE_DungeonType.GDE_DungeonType_Special:
					SubTitle.text = Localization.Get("GO_TO_WORLDMAP");
					Content.text = Localization.Get("POP_BATTLEEND_WORLDMAP");
					break;
			}
			
			type = CombatPopUpType.GotoWorldMap;
		}

		gameObject.SetActive( true );
	}
	
	public void SetPopUp_GoToLobby()
	{
		type = CombatPopUpType.GotoLobby;
		SubTitle.text = Localization.Get("GO_TO_LOBBY");
		Content.text = Localization.Get("POP_BATTLEEND_LOBBY");
		gameObject.SetActive( true );
	}
}
