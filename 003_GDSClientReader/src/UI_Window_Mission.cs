/*
 * Mission window and its row renderer. The window fetches daily and continuing mission lists from
 * MissionManager, sets the new badges and the default tab, and points Current_MissionInfoList at
 * the chosen list. RefreshList only sets a flag; the next Update filters, sorts and rebuilds the
 * scroll view, which calls ChangeIndexCallBack to bind each row. Each row follows its mission
 * chain to the current progress step, sets that MissionInfo's ItemRenderer back to itself, and
 * redraws whenever the MissionInfo's refresh_data flag is raised.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// One scroll row. It polls its bound MissionInfo every frame and redraws only when refresh_data is
/// set. It clears the old back-link in SetData and OnDestroy.
/// </summary>
public class UI_MissionItemRenderer : MonoBehaviour
{
	public UILabel Label_MissionName;
	public UILabel Label_MissionDesc;
	public UILabel Label_RewardTeamExp;
	public UILabel Label_RewardStack;
	public UILabel Label_MissionProgress;

	public UISlider Slider_MissionProgress;

	public GameObject ReceiveReward_Component;
	public GameObject MoveMissionButton;
	public GameObject DontReceiveEffect;

	public UISprite Reward_Price;
	public UI_ItemIcon Reward_Item;

	/// <summary>
	/// After UpdateData this is the chain's progress step, which can differ from the MissionInfo
	/// passed to SetData.
	/// </summary>
	private MissionInfo missionInfo;
	public UI_Window_Mission windowMission;

	private void Start()
	{
		if( this.windowMission == null )
		{
			// Fallback when the inspector reference is empty: the window is looked up by its
			// instantiated clone name.
			this.windowMission = UnityEngine.GameObject.Find("Window_Mission(Clone)")
				.GetComponent<UI_Window_Mission>();
		}
	}

	private void OnEnable()
	{
		RefreshItemRenderer();
	}

	private void Update()
	{
		RefreshItemRenderer();
	}

	private void OnDestroy()
	{
		if( this.missionInfo != null )
		{
			this.missionInfo.ItemRenderer = null;
			this.missionInfo = null;
		}
	}

	/// <summary>
	/// Clearing the flag after UpdateData gives one redraw for each time refresh_data is raised.
	/// </summary>
	public void RefreshItemRenderer()
	{
		if( missionInfo == null )
			return;

		if( missionInfo.refresh_data )
		{
			UpdateData();
			missionInfo.refresh_data = false;
		}
	}

	/// <summary>
	/// Detaches the previous MissionInfo's back-link before rebinding, so it no longer points at
	/// this row. A null argument hides the row through ClearData.
	/// </summary>
	public void SetData(MissionInfo mission_info)
	{
		this.gameObject.SetActive(true);

		if( this.missionInfo != null )
		{
			this.missionInfo.ItemRenderer = null;
		}

		this.missionInfo = mission_info;

		if( this.missionInfo != null )
		{
			UpdateData();
		}
		else
		{
			this.ClearData();
		}
	}

	/// <summary>
	/// Moves the binding to FindProgressMission's result, so every field below shows the chain's
	/// current step. UpdateReward runs only after that rebinding.
	/// </summary>
	public void UpdateData()
	{
		if( this.missionInfo != null )
		{
			this.missionInfo.ItemRenderer = null;
			this.missionInfo = this.missionInfo.FindProgressMission();
			this.missionInfo.ItemRenderer = this;
		}

		UpdateReward();

		if( null != Slider_MissionProgress )
		{
			// The raw ratio is used here, while the label below is capped at complete_count.
			// Example: progress 7 of 5 gives a slider value of 1.4 and the text "5 / 5".
			this.Slider_MissionProgress.value = ( (float)this.missionInfo.progress_count ) / ( (float)this.missionInfo.complete_count );
		}

		if( null != Label_MissionProgress )
		{
			int progress_count = this.missionInfo.progress_count > this.missionInfo.complete_count ? this.missionInfo.complete_count : this.missionInfo.progress_count;
			this.Label_MissionProgress.text = string.Format( "{0} / {1}",
				progress_count,
				this.missionInfo.complete_count );
		}

		if( null != Label_RewardTeamExp )
		{
			if( 0 < this.missionInfo.mission_db.TeamExp )
			{
				this.Label_RewardTeamExp.text = Localization.Format( "TEAM_EXP",
					this.missionInfo.mission_db.TeamExp );
			}
			else
			{
				this.Label_RewardTeamExp.text = string.Empty;
			}
		}

		UpdateMissionName();

		// Three button states: an incomplete mission shows the move button only when
		// MissionManager allows moving to it; a completed, unclaimed mission shows the receive
		// button; a claimed mission hides both.
		if( !this.missionInfo.is_complete )
		{
			bool is_valid_move_mission = MissionManager.IsValidMoveMission( this.missionInfo.mission_db );
			this.ReceiveReward_Component.SetActive( false );
			this.MoveMissionButton.SetActive( is_valid_move_mission );
		}
		else
		{
			if( !this.missionInfo.is_reward )
			{
				this.ReceiveReward_Component.SetActive( true );
				this.MoveMissionButton.SetActive( false );
			}
			else
			{
				this.ReceiveReward_Component.SetActive( false );
				this.MoveMissionButton.SetActive( false );
			}
		}
	}

	public void ClearData()
	{
		this.gameObject.SetActive(false);
		this.missionInfo = null;
	}

	/// <summary>
	/// The count placed into the name and description starts as mission_db.Count. It is replaced by
	/// Target_1 for duel-streak and time-attack-wave targets, then by Target_2 for the status
	/// targets. When both match, Target_2 wins because it is checked last.
	/// </summary>
	void UpdateMissionName()
	{
		int count = this.missionInfo.mission_db.Count;

		switch( this.missionInfo.mission_db.TargetType_1 )
		{
		case GDE_MissionTargetType.GDE_MissionTargetType_DuelSuccessive:
		case GDE_MissionTargetType.GDE_MissionTargetType_TimeAttackWave:
			count = this.missionInfo.mission_db.Target_1;
			break;
		default:
			break;
		}

		switch( this.missionInfo.mission_db.TargetType_2 )
		{
		case GDE_MissionTargetType.GDE_MissionTargetType_StatusAttack:
		case GDE_MissionTargetType.GDE_MissionTargetType_StatusDefence:
		case GDE_MissionTargetType.GDE_MissionTargetType_StatusMaxHP:
			count = this.missionInfo.mission_db.Target_2;
			break;
		default:
			break;
		}

		if( null != Label_MissionName )
		{
			this.Label_MissionName.text = Localization.Format( missionInfo.mission_db.NameTextID, count );
		}

		if( null != Label_MissionDesc )
		{
			this.Label_MissionDesc.text = Localization.Format( missionInfo.mission_db.DescTextID, count );
		}
	}

	/// <summary>
	/// For currency rewards, RewardItemID is read as a GDE_PriceType. Only the seven listed
	/// currencies set the icon and amount; any other value, or any other reward type, leaves both
	/// as they were.
	/// </summary>
	void UpdateReward()
	{
		switch( this.missionInfo.mission_db.RewardType )
		{
		case GDE_RewardType.GDE_RewardType_Curruncy:
			switch( (GDE_PriceType)this.missionInfo.mission_db.RewardItemID )
			{
			case GDE_PriceType.GDE_PriceType_Gold:
			case GDE_PriceType.GDE_PriceType_Gem:
			case GDE_PriceType.GDE_PriceType_ChallengeMoney:
			case GDE_PriceType.GDE_PriceType_MainOptionChange:
			case GDE_PriceType.GDE_PriceType_SubOptionChange:
			case GDE_PriceType.GDE_PriceType_ClassChange:
			case GDE_PriceType.GDE_PriceType_AutoStage:
				this.Reward_Item.SetCurrencyIcon( (GDE_PriceType)this.missionInfo.mission_db.RewardItemID );
				this.Label_RewardStack.text = this.missionInfo.mission_db.RewardNum.ToString();
				break;
			default:
				break;
			}
			break;
		case GDE_RewardType.GDE_RewardType_Item:
			this.Reward_Item.SetItemIcon( this.missionInfo.mission_db.RewardItemID );
			this.Label_RewardStack.text = this.missionInfo.mission_db.RewardNum.ToString();
			break;
		case GDE_RewardType.GDE_RewardType_Gacha:
			this.Reward_Item.SetGachaIcon( this.missionInfo.mission_db.RewardItemID );
			this.Label_RewardStack.text = this.missionInfo.mission_db.RewardNum.ToString();
			break;
		case GDE_RewardType.GDE_RewardType_Battery:
			this.Reward_Item.SetBatteryIcon( (GDE_BatteryType) this.missionInfo.mission_db.RewardItemID );
			this.Label_RewardStack.text = this.missionInfo.mission_db.RewardNum.ToString();
			break;
		default:
			break;
		}
	}

	public void OnNotifyEventMoveMission()
	{
		if( MissionManager.IsValid() )
		{
			MissionManager.GetInstance().ProcessMoveMission( this.missionInfo.mission_db );
		}
	}

	/// <summary>
	/// Claimed missions are ignored. Item and gacha rewards first play a sound, then stop without
	/// sending when Inven_CheckOverflowInvenCount returns false. Currency and battery rewards skip
	/// the inventory check. After the request is sent by mission_id, the row's AudioSource
	/// component is destroyed.
	/// </summary>
	public void OnNotifyEventRecieveReward()
	{
		if( missionInfo.is_reward )
		{
			return;
		}
		
		switch( this.missionInfo.mission_db.RewardType )
		{
		case GDE_RewardType.GDE_RewardType_Item:
			{
				BtnSoundEvent(AudioClipManager.eEffectAudioClip.AddItem_clip);
				bool flag = PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(true);
				if( flag == false )
				{
					return;
				}
			}
			break;
		case GDE_RewardType.GDE_RewardType_Gacha:
			BtnSoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
			if ( !PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(true) ) 
			{
				return;
			}
			break;
		case GDE_RewardType.GDE_RewardType_Curruncy:
		case GDE_RewardType.GDE_RewardType_Battery:
			BtnSoundEvent(AudioClipManager.eEffectAudioClip.Coin_clip);
			break;
		default:
			break;
		}

		LobbyManager.GetInstance().GetProtocolHandler().Send_MissionReward( this.missionInfo.mission_id );
		GameObject.Destroy( this.gameObject.audio );
	}

	private void BtnSoundEvent( AudioClipManager.eEffectAudioClip _clip )
	{
		if( MonoSingleton<AudioClipManager>.instance != null )
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent( _clip );
	}
}

/// <summary>
/// Holds two source lists and a reference to the one shown. The selected tab is stored in
/// defaultPage, whose integer value doubles as the tab index.
/// </summary>
public class UI_Window_Mission
	: UI_WindowLobbyBase
{
	public UI_Tabs	MissionTabs;
	
	public UILabel Label_MissionDesc;
	public UIScrollView2 MissionScrollList;

	List<MissionInfo> Day_MissionInfoList = new List<MissionInfo>();
	List<MissionInfo> Continue_MissionInfoList = new List<MissionInfo>();

	/// <summary>
	/// Refers to Day_MissionInfoList or Continue_MissionInfoList itself, not a copy, until
	/// MissionListSort replaces it with a new sorted list.
	/// </summary>
	List<MissionInfo> Current_MissionInfoList;

	/// <summary>
	/// Dirty flag: several RefreshList calls in one frame cause a single rebuild in the next
	/// Update.
	/// </summary>
	bool refreshList;
	ScrollItem scrollItems = new ScrollItem();

	private void Awake()
	{
		this.SetWindowID( DefineLobbyUI.LobbyWindowID.Mission );
	}

	/// <summary>
	/// Unity calls OnEnable before Start, and isEnable is still false at that point, so the first
	/// load happens in Start. Later re-enables reload here.
	/// </summary>
	void OnEnable()
	{
		if ( !isEnable )
			return;

		EnableMissionList();
	}

    [SerializeField]
    public GameObject newDaily;

    [SerializeField]
    public GameObject newAchiev;

    [SerializeField]
    private GameObject[] tabBtn;

    [SerializeField]
    private UISprite[] tabActive;

    [SerializeField]
    private UILabel[] tabLabelOn;

    [SerializeField]
    private UILabel[] tabLabelOff;

	private bool isEnable = false;
	
	private bool isDayCheck = false;
	private bool isAcheiveCheck = false;

	private AudioSource tabSound;

	private void Start () 
	{
		InitWindowBase();

		EnableMissionList();
		isEnable = true;
	}
	
	/// <summary>
	/// Order matters here. The badge flags must be computed before SetDefaultMissionTab reads them,
	/// and the tab must be chosen before its list and toggles are applied.
	/// </summary>
	private void CheckMisstion()
	{
		RefreshMissionMark();

		SetDefaultMissionTab();
		
		SelectMissionTab(defaultPage);

		UpdateButtonToggle();
		RefreshList();
	}

	private void EnableMissionList()
	{

		MissionManager.GetInstance().Get_MissionList( GDE_MissionRepeat.GDE_MissionRepeat_Day, this.Day_MissionInfoList );
		MissionManager.GetInstance().Get_MissionList( GDE_MissionRepeat.GDE_MissionRepeat_Continue, this.Continue_MissionInfoList );

		CheckMisstion();
	}

	private void Update()
	{
		RefreshMissionList();
	}

	/// <summary>
	/// Runs backwards so each removal keeps the remaining lower indices valid. A mission is dropped
	/// when its progress step needs a higher team level than the account has, or is closed. Right
	/// after a tab change, the list being edited is Day_ or Continue_MissionInfoList itself, so
	/// those lose the entries too.
	/// </summary>
	public void MissionListSort()
	{
		if ( Current_MissionInfoList == null || PlayerData.gPlayerData == null )
			return;

		for( int i = Current_MissionInfoList.Count - 1; i >= 0 ; i-- )
		{
			MissionInfo current_mission = Current_MissionInfoList[i].FindProgressMission();
			
			if( current_mission.mission_db.ReqTeamLv > PlayerData.gPlayerData.PlayerInfo.AccountLv ||
				(current_mission.IsCloseMission()) )
			{
				Current_MissionInfoList.Remove( Current_MissionInfoList[i] );
			}
		}

		// Orders by the progress step's sort_priority, then mission_id. Example: (priority 2, id
		// 10), (1, 30), (1, 20) becomes 20, 30, 10.
		var templist = from mission_info in Current_MissionInfoList
		orderby mission_info.FindProgressMission().sort_priority ascending,
			mission_info.FindProgressMission().mission_id ascending
		select mission_info;

		Current_MissionInfoList = templist.ToList();
	}

	public void RefreshList()
	{
		refreshList = true;
	}

	private void RefreshMissionList()
	{
		if( refreshList == false )
			return;

		refreshList = false;

		if( null == Current_MissionInfoList )
		{
			MissionScrollList.RemoveAll();
			return;
		}

		MissionListSort();

		MissionScrollList.RemoveAll();
		// Rebuilds the scroll view with one entry per remaining mission, and rows are bound
		// through ChangeIndexCallBack. A null list empties the view instead.
		MissionScrollList.Init( Current_MissionInfoList.Count, ChangeIndexCallBack, null, true );
	}

	/// <summary>
	/// Skips a row that has no renderer or an index past the list's end.
	/// </summary>
	public void ChangeIndexCallBack( UIListItem item, int index )
	{
		UI_MissionItemRenderer cell = item.Target.GetComponentInChildren<UI_MissionItemRenderer>();
		if( null == cell )
		{
			return;
		}

		if( index < Current_MissionInfoList.Count )
		{
			MissionInfo mission_info = Current_MissionInfoList[index];
			if( mission_info != null )
			{
				cell.SetData( mission_info );
			}
		}
	}


	/// <summary>
	/// Computing the flags also switches the two new badges on or off.
	/// </summary>
	public void RefreshMissionMark()
	{
        isDayCheck = CheckMissionDaily();
		isAcheiveCheck = CheckMissionAcheive();
	}
	


	/// <summary>
	/// Any tab other than Day or Continue sets the list to null, which empties the scroll view on
	/// the next Update.
	/// </summary>
	public void SelectMissionTab( EMissionTabType type )
	{
		switch( type )
		{
		case EMissionTabType.Day:
			Current_MissionInfoList = Day_MissionInfoList;
			break;
		case EMissionTabType.Continue:
			Current_MissionInfoList = Continue_MissionInfoList;
			break;
		default:
			Current_MissionInfoList = null;
			break;
		}

		RefreshList();
	}
	
	private void TouchTab()
	{
		if( MonoSingleton<AudioClipManager>.instance != null )
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Tab_clip);
	}
	
	/// <summary>
	/// Badge on when any daily mission is complete but unclaimed.
	/// </summary>
	private bool CheckMissionDaily()
	{	
		bool result = false;

		foreach( MissionInfo info in Day_MissionInfoList )
		{
			if( info.is_complete && !info.is_reward )
			{
				result = true;
			}
		}

        newDaily.SetActive(result);
		return result;
	}

	/// <summary>
	/// For each achievement chain, CheckAcheive finds the step to test, so a claimable step later
	/// in a chain also lights the badge.
	/// </summary>
	private bool CheckMissionAcheive()
	{	
		bool result = false;

		foreach( MissionInfo info in Continue_MissionInfoList )
		{
			MissionInfo check = CheckAcheive(info);
			
			if( check != null && check.is_complete && !check.is_reward )
			{
				result = true;
			}
		}

        newAchiev.SetActive(result);
		return result;
	}

	/// <summary>
	/// Same test as CheckMissionAcheive, but the badge is not touched.
	/// </summary>
	private bool GetMissionAcheive()
	{	
		bool result = false;
		
		foreach( MissionInfo info in Continue_MissionInfoList )
		{
			MissionInfo check = CheckAcheive(info);
			
			if( check != null && check.is_complete && !check.is_reward )
			{
				result = true;
			}
		}
		
		return result;
	}
	
	/// <summary>
	/// Same test as CheckMissionDaily, but the badge is not touched.
	/// </summary>
	private bool GetMissionDay()
	{	
		bool result = false;
		
		foreach( MissionInfo info in Day_MissionInfoList )
		{
			if( info.is_complete && !info.is_reward )
			{
				result = true;
			}
		}
		
		return result;
	}
	
	/// <summary>
	/// Walks next_mission links and returns the first complete, unclaimed step, or the last step
	/// when there is none. Example: A claimed, then B complete and unclaimed, then C gives B; an
	/// all-claimed chain gives its final step.
	/// </summary>
	private MissionInfo CheckAcheive( MissionInfo info )
	{
		if( info != null && !info.is_reward && info.is_complete )
		{
			return info;
		}
		
		if( info.next_mission == null)
		{
			return info;
		}
		
		return CheckAcheive( info.next_mission );
	}

	private EMissionTabType defaultPage = EMissionTabType.None;
	
	/// <summary>
	/// Every branch but one picks Day, so Continue opens only when achievements alone have
	/// unclaimed rewards. This runs on each enable and replaces the previously chosen tab.
	/// </summary>
	private void SetDefaultMissionTab()
	{
		if ( isDayCheck && !isAcheiveCheck )
		{
			defaultPage = EMissionTabType.Day;
		}
		else if (!isDayCheck && isAcheiveCheck)
		{
			defaultPage = EMissionTabType.Continue;
		}
		else if (isDayCheck && isAcheiveCheck)
		{
			defaultPage = EMissionTabType.Day;
		}
		else if (!isDayCheck && !isAcheiveCheck)
		{
			defaultPage = EMissionTabType.Day;
		}
	}

	/// <summary>
	/// Button names must be "Tab" followed by an integer equal to an EMissionTabType value, such as
	/// "Tab1" giving 1. Clicking the tab that is already selected only plays the tab sound.
	/// </summary>
	public void OnClickBtnTab(GameObject obj) 
	{
		if( obj != null )
		{
			TouchTab();
			int id = System.Convert.ToInt32( obj.name.Replace("Tab", string.Empty) );
			if( (int)defaultPage != id )
			{
				defaultPage = (EMissionTabType)id;
				UpdateButtonToggle();
				SelectMissionTab(defaultPage);
			}
		}
	}
	
	/// <summary>
	/// Tab i is treated as selected when i equals (int)defaultPage. This requires tabActive,
	/// tabLabelOn and tabLabelOff to be ordered by enum value, and the two label arrays to be at
	/// least as long as tabActive.
	/// </summary>
	private void UpdateButtonToggle()
	{
		for (int i = 0; i < tabActive.Length; i++)
		{
            tabActive[i].gameObject.SetActive( i == (int)defaultPage ? true : false );
            tabLabelOn[i].gameObject.SetActive( i == (int)defaultPage ? true : false );
            tabLabelOff[i].gameObject.SetActive( i != (int)defaultPage ? true : false );
			OffMissionLabel(i);
		}
	}

	/// <summary>
	/// Whatever num is, only tabLabelOff[0] or tabLabelOff[1] is written. The selected index
	/// rewrites the daily caption, and any other index rewrites the continuing caption, both in
	/// grey.
	/// </summary>
	private void OffMissionLabel(int num)
	{
		if( num == (int)defaultPage )
		{
            tabLabelOff[0].text = LabelColored("[69645e]", Localization.Get("MISSION_REPEAT_DAY"));
		}
		else
		{
			tabLabelOff[1].text = LabelColored("[69645e]", Localization.Get("MISSION_REPEAT_CONTINUE"));
		}
	}

	/// <summary>
	/// Wraps msg in NGUI colour markup. Example: ("[69645e]", "Daily") gives "[69645e]Daily[-]",
	/// where [-] restores the previous colour.
	/// </summary>
	private string LabelColored( string color, string msg )
	{
		return string.Format("{0}{1}{2}", color, msg, "[-]");
	}
}

public class UI_Window_Mission_Popup
	: MonoBehaviour
{

}
