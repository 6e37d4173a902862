/*
 * Drives the post-stage reward pick through three item boxes and a UIFSM of six gacha states.
 * OpenGachaWindow starts the chain Open, Flip, Suffle, WaitPick. A Pick_ method then deals the
 * rewards through FirstSelectReward or SecondSelectReward and moves to ShowResult. RequestOneMore,
 * if the player has enough gems, sets IsSecondSelection and re-enters Flip. The states and pick
 * methods read that flag to choose animation, buttons and rewards. SetGachaRewards fills
 * StageRewards, which is read by index 0 to 2.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class UI_Combat_Gotcha : MonoBehaviour
{
	//<summary>
	// 가차 UI 의 State
	//<summary>
	public enum UIState
	{
		/// <summary>
		/// Each value is the integer id that a UIState_Gacha_ class passes to its base constructor
		/// and that SetNextState takes.
		/// </summary>
		None = 0,
		Open, // Open Animation
		Flip,
		Suffle,
		WaitPick,
		ShowResult
	}

	/// <summary>
	/// Built in Awake, so it exists before Start, before any Update and before any button handler
	/// reaches it.
	/// </summary>
	protected UIFSM _FSM;

	/// <summary>
	/// Slots 0 to 2 are used by index. GetGachaItemBox checks the bound, but FirstSelectReward and
	/// SecondSelectReward index it directly, so at least three entries are needed.
	/// </summary>
	public UI_Gotcha_ItemBox[] GotchaBox;
	
	public GameObject	Btn_OneMore;
	public UILabel		OneMoreGemCount;
	public GameObject	Btn_GoToRewardWindow;
	public GameObject	Btn_GoToRewardWindow2;

	[SerializeField] private GameObject Btn_NextStage;
	public UILabel		Txt_Title;

	public UI_GachaBoxAnimationManager GachaAniManager;

	public UI_InGameTobBarWindow TopBar;

	//<summary>
	// FSM Create , Register
	//<summary>
	protected void MakeFSM()
	{
		_FSM = new UIFSM(gameObject);

		_FSM.AddState(new UIState_Gacha_None(_FSM));
		_FSM.AddState(new UIState_Gacha_Open(_FSM));
		_FSM.AddState(new UIState_Gacha_Flip(_FSM));
		_FSM.AddState(new UIState_Gacha_Suffle(_FSM));
		_FSM.AddState(new UIState_Gacha_WaitPick(_FSM));
		_FSM.AddState(new UIState_Gacha_ShowResult(_FSM));

		// All six states are added before Initialize is called with None as the start state.
		_FSM.Initialize((int)UIState.None);
	}

	private bool _bCapterBoss = false;
	private bool _isSelectedFirst = false;
	private bool _isSelectedSecond = false;
	private bool ShowReward = false;
	private float _fTime = 2f;
	/// <summary>
	/// False in the first pick round. Only Process_GotchaSecondSelect sets it to true, and Start
	/// resets it.
	/// </summary>
	public bool IsSecondSelection { get; protected set; }

	//<summary>
	// Common Func
	//<summary>
	void Awake()
	{
		MakeFSM();
	}

	void Start()
	{
		// Hides every button and the title so that nothing shows until the FSM states turn them
		// on.
		_isSelectedFirst = false;
		_isSelectedSecond = false;

		Txt_Title.gameObject.SetActive(false);
		Btn_OneMore.SetActive(false);
		TopBar.gameObject.SetActive(false);
		Btn_GoToRewardWindow.SetActive(false);
		Btn_GoToRewardWindow2.SetActive(false);
		gameBtnObject.SetActive(false);
		IsSecondSelection = false;
		SetRenderQueue();

		if (OneMoreGemCount != null)
		{
			// Written once here. Update only recolors it, so a later price change would not update
			// the number.
			OneMoreGemCount.text = string.Format("{0}", GameDB.GetInstance().RewardSelectGem);
		}
	}

	/// <summary>
	/// Distance in local units between the centers of the buttons that GoToLobby lays out in a row.
	/// </summary>
	private const float GACHA_UI_INTERVAL = 240f;
	[SerializeField] private GameObject background;

	private void SetRenderQueue()
	{
		var targetTexture = background.GetComponent<UITexture>();
		for(var i = 0; i < GotchaBox.Length; i++)
		{
			// The true argument also collects setters on inactive children, so effects hidden now
			// are set up as well.
			var aftersetters = GotchaBox[i].AfterSelectObj.GetComponentsInChildren<UIEffectRenderQSetter>(true);
			var beforesetters = GotchaBox[i].BeforeSelectObj.GetComponentsInChildren<UIEffectRenderQSetter>(true);
			foreach(var elem in aftersetters)
			{
				// Both the before and after effect setters of every box are set to OverTarget
				// against the background texture.
				elem.type = UIEffectRenderQSetter.SettingType.OverTarget;
				elem.TargetWidget = targetTexture;
			}
			foreach(var elem in beforesetters)
			{
				elem.type = UIEffectRenderQSetter.SettingType.OverTarget;
				elem.TargetWidget = targetTexture;
			}
		}
	}
	void Update () 
	{
		_FSM.Update();

		if (OneMoreGemCount != null)
		{
			// Recolored every frame so the price turns red once the gems drop below the cost. For
			// example, 4 gems against a price of 5 shows red, and 5 shows white.
			int iReqGem = GameDB.GetInstance().RewardSelectGem;
			int iMyGem = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem);
			OneMoreGemCount.color = (iMyGem >= iReqGem ? UI_Helper.WhiteColor : UI_Helper.RedColor);
		}
	}

	public UI_Gotcha_ItemBox GetGachaItemBox(int Idx)
	{
		// An out-of-range index returns null, which the state loops test and log instead of using.
		if (Idx >= 0 && Idx < GotchaBox.Length)
		{
			return GotchaBox[Idx];
		}

		return null;
	}

	public void RequestOneMore()
	{
		// Equal amounts pass the check below. This method only checks the count and does not
		// change it.
		int iReqGem = GameDB.GetInstance().RewardSelectGem;
		int iMyGem = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem);

		// Gem의 재화를 확인한다.
		if (iMyGem >= iReqGem)
		{
			// SoundPlay - one Btn
			if (MonoSingleton<AudioClipManager>.instance != null)
			{
				MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Coin_clip);
			}

			Debug.Log("Volume : " + SoundManager.GetVolumeSFX());

			// Run only after the coin sound. Without enough gems, the branch below shows the
			// NotEnoughTear popup and no state change happens.
			Process_GotchaSecondSelect();

		}
		else
		{
			// SoundPlay - cancelBtn
			if (MonoSingleton<AudioClipManager>.instance != null)
			{
				MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Warning_clip);
			}

			MonoSingleton<UI_Manager>.instance.SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear);
		}
	}

	public void Process_GotchaSecondSelect()
	{
		// 추가 선택을 진행한다.
		IsSecondSelection = true;
		// Set before the transition so that Flip, Suffle, WaitPick and the Pick_ methods all see
		// the second round.
		_FSM.SetNextState((int)UIState.Flip);

		MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(null);
	}

	public GameObject btnObject;
	public GameObject gameBtnObject;

	//월드맵 -> 라운지
	public void GoToLobby()
	{
		// Reached through the callback that the pick methods register. It swaps the pick buttons
		// for the game buttons, decides whether the next-stage button shows, then spaces out the
		// visible buttons.
		MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(null);

		btnObject.SetActive(false);
		gameBtnObject.SetActive(true);

		Transform gameBtnTransform = gameBtnObject.transform;

		GDE_StageMode stageMode = GameController.GetInstance().gameStageMgr.CurStageMode;
		int stageID = GameController.GetInstance().gameStageMgr.CurStageID;
		int nowClearStage = GameDB.GetInstance().FindStage(stageID, stageMode).Level_Index;
		int lastStageID = GameDB.GetInstance().GetLastStageID();

		// 버튼 별로 보일 수도 있고 안 보일 수도 있어서 버튼 배치를 개별적으로 잡아준다.
		bool bActiveNextBtn = false;
		
		int nextStageID = GameDB.GetInstance().GetNextStageID_Story(stageID);
		int nextCapterLevel = GameDB.GetInstance().FindStage(nextStageID, GDE_StageMode.GDE_StageMode_Easy).Level_Index;
		NetworkData.StageClearInfo nextCapterNormalInfo = PlayerData.gPlayerData.FindStageClearInfoMode(nextStageID, GDE_StageMode.GDE_StageMode_Easy);
		NetworkData.StageClearInfo nextCapterInfo = PlayerData.gPlayerData.FindStageClearInfoMode(nextStageID, stageMode);
		// Easy shows the button unless this is the last stage. Normal and Hard also hide it on the
		// last stage, show it when the next stage has the same Level_Index, and otherwise show it
		// only if the next stage has an Easy clear record. Other modes leave it hidden.
		switch (stageMode)
		{
			case GDE_StageMode.GDE_StageMode_Easy:
				bActiveNextBtn = (stageID != lastStageID);
				break;
			case GDE_StageMode.GDE_StageMode_Normal:
			case GDE_StageMode.GDE_StageMode_Hard:
				//마지막 스테이지면 막는다.
				if (stageID == lastStageID) { bActiveNextBtn = false; }
				//현재 클리어 스테이지의 챕터가 다음 챕터의 챕터와 불일치
				else if (nowClearStage != nextCapterLevel) 
				{
					bActiveNextBtn = (nextCapterNormalInfo != null);
				}
				//현재 클리어 스테이지의 챕터가 다음 챕터의 챕터와 일치
				else if(nowClearStage == nextCapterLevel){ 
					{
						bActiveNextBtn = true; 
					}
				}
				break;
			default : break;
		}

		Btn_NextStage.SetActive(bActiveNextBtn);
		// 살아있는 오브젝트들의 Active만을 확인하여 저장한다.
		List<Transform> activeList = new List<Transform>();
		// Only children that are active themselves count, so the Btn_NextStage choice above
		// changes how many buttons are laid out.
		for (int i = 0; i < gameBtnTransform.childCount; i++)
		{
			Transform childTransform = gameBtnTransform.GetChild(i);
			if (childTransform.gameObject.activeSelf == true)
			{
				activeList.Add(childTransform);
			}
		}

		//인터벌을 구해 찾아놈
		float interval = GACHA_UI_INTERVAL;

		//현재 버튼이 누를 수 있는 총 갯수
		float nowBtnCount = activeList.Count - 1;
		//한쪽당 얼마를 움직여야 할지
		float nowPosition = interval * nowBtnCount * 0.5f;

		//포지션 재조정
		for (int i = 0; i < activeList.Count; ++i)
		{
			// Centers the row on x = 0. With three buttons nowPosition is 240 * 2 * 0.5 = 240,
			// giving -240, 0 and 240. A single button sits at 0.
			activeList[i].transform.localPosition = new Vector3(-nowPosition + interval * i, 0, 0);
		}

		// Passes GameToLobby after the null passed at the start of this method.
		MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(GameToLobby);
	}

	public void GameToLobby()
	{
		ToLobby(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.Clear);
	}

	public void GoToNextStage()
	{
		GDE_DungeonType dungeonType = GameController.GetInstance().gameStageMgr.StageInfo.DungeonType;
		// Story continues with NextStage and Special with SpecialMap. Any other dungeon type does
		// nothing.
		switch (dungeonType)
		{
			case GDE_DungeonType.GDE_DungeonType_Story:
				ToLobby(PlayerData.GoToLobbyReason.NextStage, PlayerData.GoToLobbyState.Clear);
				break;
			case GDE_DungeonType.GDE_DungeonType_Special:
				ToLobby(PlayerData.GoToLobbyReason.SpecialMap, PlayerData.GoToLobbyState.Clear);
				break;
			default: break;
		}
		
	}

	public void GoToCurrentStage()
	{
		GDE_DungeonType dungeonType = GameController.GetInstance().gameStageMgr.StageInfo.DungeonType;
		// Same mapping as GoToNextStage but with the current-stage reasons. Other dungeon types do
		// nothing.
		switch (dungeonType)
		{
			case GDE_DungeonType.GDE_DungeonType_Story:
				ToLobby(PlayerData.GoToLobbyReason.CurrentStage, PlayerData.GoToLobbyState.Clear);
				break;
			case GDE_DungeonType.GDE_DungeonType_Special:
				ToLobby(PlayerData.GoToLobbyReason.CurrentSpecialChapter, PlayerData.GoToLobbyState.Clear);
				break;
			default: break;
		}
	}

	private void ToLobby(PlayerData.GoToLobbyReason Reason, PlayerData.GoToLobbyState State)
	{
		GameController.GetInstance().GoToLobby(Reason, State);
	}

	private void SetGameValue()
	{
		// True when the last two digits of the stage id are 10. For example, 1210 gives true and
		// 1211 gives false.
		_bCapterBoss = GameController.GetInstance().gameStageMgr.CurStageID % 100 == 10;
	}

	// Button Clicks might change the value of gachabox state
	public void Pick_1()
	{
		// 1번째 선택
		if (IsSecondSelection)
		{
			// The flag for the current round makes repeated clicks in that round return early, so
			// rewards are dealt once per round.
			if (_isSelectedSecond) return;
			SecondSelectReward(0);
		}
		else
		{
			if (_isSelectedFirst) return;
			FirstSelectReward(0);
		}

		MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(GoToLobby);
	}

	public void Pick_2()
	{
		// 2번째 선택
		if (IsSecondSelection)
		{
			if (_isSelectedSecond) return;
			SecondSelectReward(1);
		}
		else
		{
			if (_isSelectedFirst) return;
			FirstSelectReward(1);
		}

		MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(GoToLobby);
	}

	public void Pick_3()
	{
		// 3번째 선택
		if (IsSecondSelection)
		{
			if (_isSelectedSecond) return;
			SecondSelectReward(2);
		}
		else
		{
			if (_isSelectedFirst) return;
			FirstSelectReward(2);
		}
	}

	/// <summary>
	/// The picked slot gets reward 0. The other two slots, in index order, get rewards 1 and 2 in
	/// the order chosen below. For example, with iSlot 1 and RandomValue 1, slot 0 gets reward 2
	/// and slot 2 gets reward 1.
	/// </summary>
	public void FirstSelectReward(int iSlot)
	{
		_isSelectedFirst = true;

		// 2, 3 번은 뒤집기 셔플하도록 조정한다.
		int RandomValue = Random.Range(0, 2);

		// An integer Range(0, 2) gives 0 or 1. The value 0 keeps the order 1, 2, and 1 swaps it to
		// 2, 1.
		int[] RandomArray = new int[2];
		RandomArray[0] = 1;
		RandomArray[1] = 2;
		if (RandomValue == 0)
		{
			RandomArray[0] = 1;
			RandomArray[1] = 2;
		}
		else if (RandomValue == 1)
		{
			RandomArray[0] = 2;
			RandomArray[1] = 1;
		}
		Debug.Log(string.Format("Random Array : {0}", RandomValue));

		int bNext = 0;

		for (int i = 0; i < 3; ++i)
		{
			if (i == iSlot)
			{
				GotchaBox[i].SetGotchaItem( GetGachaRewardData(0), true );
			}
			else
			{
				// bNext only advances on the two slots that were not picked, so it takes exactly
				// the values 0 and 1.
				GotchaBox[i].SetGotchaItem( GetGachaRewardData(RandomArray[bNext++]), false );
			}

			// All three boxes open, so the player sees what the other slots held as well.
			GotchaBox[i].ChangeCardState(UI_Gotcha_ItemBox.UIState.Openning);
		}

		// SoundPlay - OneSelect
		if (MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.SelectReward2_clip);
		}

		if (GameController.IsValid())
		{
			// Reports the clicked slot, not a reward index. It passes false here and true in
			// SecondSelectReward.
			GameController.GetInstance().SelectReward(iSlot, false);
		}
		// ShowResult's OnEnter sets the cards to Openning again and shows the first-round buttons,
		// since IsSecondSelection is still false.
		_FSM.SetNextState((int)UIState.ShowResult);
		MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(GoToLobby);
	}

	public void SecondSelectReward(int iSlot)
	{
		_isSelectedSecond = true;

		// Only two slots are filled in the second round, the picked one with reward 1 and the
		// first other slot with reward 2; the remaining slot is left as it is.
		int bNext = 0;
		// Example: iSlot 0 gives slot 0 reward 1, slot 1 reward 2, and skips slot 2. iSlot 2 gives
		// slot 0 reward 2, skips slot 1, and gives slot 2 reward 1.
		for (int i = 0; i < 3; ++i)
		{
			if (i == iSlot)
			{
				GotchaBox[i].SetGotchaItem( GetGachaRewardData(1), true );
			}
			else if (bNext++ == 0)
			{
				GotchaBox[i].SetGotchaItem( GetGachaRewardData(2), false );
			}
			else
			{
				continue;
			}

			GotchaBox[i].ChangeCardState(UI_Gotcha_ItemBox.UIState.Openning);
		}

		// SoundPlay - OneSelect
		if (MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.SelectReward2_clip);
		}

		if (GameController.IsValid())
		{
			// Passes true to report the second round, and ShowResult then shows only
			// Btn_GoToRewardWindow2.
			GameController.GetInstance().SelectReward(iSlot, true);
		}
		_FSM.SetNextState((int)UIState.ShowResult);
		MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(GoToLobby);
	}
	
	private List<StageRewardData> StageRewards = new List<StageRewardData>();
	public void SetGachaRewards()
	{
		// Cleared first so that repeated rounds never grow the list past three entries. If
		// gPlayerData is null, the list stays empty and every GetGachaRewardData call returns
		// null.
		StageRewards.Clear();

		if( PlayerData.gPlayerData != null )
		{
			for( int i = 0; i < 3; ++i)
			{
				StageRewards.Add( PlayerData.gPlayerData.Get_GotchaReward(i) );
			}
		}
	}

	public StageRewardData GetGachaRewardData(int idx)
	{
		// Any index outside the loaded list, including any index before SetGachaRewards has run,
		// returns null.
		if( idx >= 0 && idx < StageRewards.Count )
		{
			return StageRewards[idx];
		}

		return null;
	}

	public void OpenGachaWindow()
	{
		// SoundPlay
		if (MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.SelectReward_clip);
		}

		// Entry point of the pick sequence. The Open state loads the rewards itself on entry.
		_FSM.SetNextState((int)UIState.Open);
	}

	// ------------------------------------------
	//                 Animation

	public void PlayGachaAni( UI_GachaBoxAnimationManager.GachaAnim ani )
	{
		GachaAniManager.PlayAnim(ani);
	}

	public bool IsPlayingGachaAni( UI_GachaBoxAnimationManager.GachaAnim ani )
	{
		return GachaAniManager.IsPlayingAnim(ani);
	}

	public float GetGachaAniLength( UI_GachaBoxAnimationManager.GachaAnim ani )
	{
		// Clip lengths from here set the wait timers of the Open and Suffle states.
		return GachaAniManager.GetAnimLength(ani);
	}

	// ------------------------------------------
}
