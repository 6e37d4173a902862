/*
 * A popup that chooses between automatic and manual play before entering a stage, and shows the
 * stage's manual-completion reward count. The two select methods switch the highlight icons and
 * store the choice. GotoCombat passes that choice to the stage-description window.
 */
using UnityEngine;

public class UI_RewardAuto_Popup : MonoBehaviour {

	[SerializeField] private UILabel rewardValue;
	[SerializeField] private GameObject SelectAutoIcon;
	[SerializeField] private GameObject SelectManualIcon;
		
	private bool isManual;
	private bool isFirstOpen;
	
	public void SetRewardAutoPopupInfo(int stageId){
		// This flag mutes the button sound for the SelectManualPlay call below, so opening the
		// popup is silent. Both select methods clear the flag, so later taps play the sound.
		isFirstOpen = true;
		// The reward is always read from the Easy row of the stage. If no row is found, the label
		// keeps its previous value.
		GDS_ClientDefine.GDS_Stage dbData = GameDB.GetInstance().FindStage(stageId, GDE_StageMode.GDE_StageMode_Easy);
		if(dbData != null){
			rewardValue.text = dbData.ManualCompleteItemCount.ToString();
		}
		SelectManualPlay();
	}
	
	public void SelectAutoPlay(){
		if(!isFirstOpen && MonoSingleton<AudioClipManager>.IsValid())MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
		SelectAutoIcon.SetActive(true);
		SelectManualIcon.SetActive(false);
		isFirstOpen = false;
		isManual = false;
	}
	
	public void SelectManualPlay(){
		if(!isFirstOpen && MonoSingleton<AudioClipManager>.IsValid())MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
		SelectAutoIcon.SetActive(false);
		SelectManualIcon.SetActive(true);
		isFirstOpen = false;
		isManual = true;
	}
	
	public void GotoCombat(){
		((UI_WindowStageDescription)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.StageDescription)).GotoCombatZone(isManual);
	}
	
	public void CanclePlayOption(){
		gameObject.SetActive(false);
		LobbyManager.GetInstance().GetLobbyUIMgr().GetWindowNotRegitser(DefineLobbyUI.LobbyWindowID.StageDescription).ClearPopup();
	}
}
