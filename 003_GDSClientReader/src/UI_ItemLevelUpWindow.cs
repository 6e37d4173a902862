/*
 * Runs the item level-up screen. The player picks material items through the shared multi-select
 * list, and the window totals their exp and gold cost, applies any running hot-time event bonus or
 * discount, and previews the resulting level on an animated gauge. SetItemInfo loads the target
 * item and sets the current and target levels, and RefreshMaterial recomputes the target and calls
 * CalBarSpd. Update then moves the bar toward that target each frame and keeps the remaining-exp
 * label in step with it. DoLevelUp checks gold and legendary materials before sending the request,
 * and Process_ItemLevelUpSuccess plays the success animation, after which SetItemInfo reloads the
 * item.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using NetworkData;

public partial class UI_ItemLevelUpWindow : UI_WindowLobbyBase
{
	public UI_ItemInfo_Main itemInfo_Main;

	public UILabel _ItemLevel;
	public UILabel _ItemLevel_Max;

	public UILabel GaugeText;
	public UISlider _ItemLvUp_Gauge_Crr;
	public UISlider _ItemLvUp_Gauge_Add;
	public UILabel _ItemLevelUp_RemainExp;

	public GameObject go_MatItems;

	public UILabel _GuideText;
	public GameObject _ButtonEvo;
	public GameObject _ButtonLevelUp;
	public UILabel _ButtonGoldNum;
	/// <summary>
	/// Set by CalculateExpByMultiSelectedItems and reset by RefreshMatrialItemIcons; while true,
	/// DoLevelUp asks for confirmation instead of proceeding.
	/// </summary>
	private bool isHaveArtifact = false;
	/// <summary>
	/// Number of materials selected at the last RefreshMaterial; the success animation shows this
	/// many material icons.
	/// </summary>
	private int matItemCount = 0;

	public Animation Anim_LevelUp;
	public UI_ItemIcon Icon_MainAnim;
	public List<UI_ItemIcon> Icon_LevelUpAnim;

	// update time
	[SerializeField]
	private float barSpd = 10.0f;
	[SerializeField]
	private float barAccel = 10.0f;

	/// <summary>
	/// True while the success coroutine runs and until the gauge reaches its target;
	/// Update_ProgressBar clears it.
	/// </summary>
	[SerializeField]
	private bool bIsPlayLvSuccessProgress = false;
	[SerializeField]
	private int itemTypeId;
	/// <summary>
	/// crrLv and crrRatio are the level and the fraction toward the next level from the item's
	/// stored exp; nextLv and addRatio are the same after the selected materials are added.
	/// </summary>
	[SerializeField]
	private int crrLv;
	[SerializeField]
	private int maxLv;
	[SerializeField]
	private int nextLv;
	[SerializeField]
	private float crrRatio;
	[SerializeField]
	private float addRatio;
	[SerializeField]
	private int neededGold;
	[SerializeField]
	private bool bEnoughGold;
	/// <summary>
	/// Level and fraction currently drawn on the gauge, animated from where they are toward nextLv
	/// and addRatio.
	/// </summary>
	[SerializeField]
	private int barLv;
	[SerializeField]
	private float barProgress;

	/// <summary>
	/// Values the remaining-exp label last used; -1 forces a recompute on the first Update.
	/// </summary>
	[SerializeField]
	private int crrShowLv = -1;
	[SerializeField]
	private int remainExpToNextLvFromCrrLv = -1;
	[SerializeField]
	private float crrShowProgress = -1.0f;

	public bool IsPlayLevelUpAnim
	{
		// Also true while the level-up Animation object is active and playing, so refreshes and
		// buttons stay blocked for the clip's whole length.
		get { return bIsPlayLvSuccessProgress || (Anim_LevelUp.gameObject.activeSelf && Anim_LevelUp.isPlaying); }
	}

	public bool IsMaxLvProgress
	{
		get { return nextLv == maxLv; }
	}

	public ulong ItemSerial { get; private set; }

	/// <summary>
	/// Exp from the selected materials after any exp event bonus; it is added to the item's stored
	/// exp for the preview and, offline, for applying the level-up.
	/// </summary>
	private int totalAddExp = 0;
	/// <summary>
	/// Set when the level-up request is sent and cleared in Process_ItemLevelUpSuccess; GoBack and
	/// DoLevelUp do nothing while it is set.
	/// </summary>
	private bool _bWaitNetwork = false;

	/// <summary>
	/// Running hot-time events, or null; Check_Event clears each one once its end time passes the
	/// server time.
	/// </summary>
	public NetworkData.EventInfo Event_LevelUpGoldDown = null;
	public NetworkData.EventInfo Event_LevelUpExpInc = null;

	/// <summary>
	/// Seconds the gauge takes to reach a new target.
	/// </summary>
	public float SetEndTime = 0.8f;
	/// <summary>
	/// Slot icons for the selected materials, indexed like MultiSelectItems; the list must hold at
	/// least as many entries as can be selected.
	/// </summary>
	public List<UI_ItemIcon> _SrcItemIcons = new List<UI_ItemIcon>();

	#region Function
	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.ItemLevelUp);
	}

	void Start()
	{
		InitWindowBase();
	}


	void Update()
	{
		Update_ProgressBar();

		Update_RemainExp();

		Check_Event();
	}

	void Update_RemainExp()
	{
		// Exp span inside the shown level: the cumulative exp to reach barLv minus the cumulative
		// exp to reach barLv-1, with a -1 from the lookup counted as 0.
		if (this.crrShowLv != this.barLv)
		{
			this.crrShowLv = this.barLv;
			GDS_ClientDefine.GDS_Item item_db = itemInfo_Main.db_itemInfo;

			int prevExp = GameDB.GetInstance()._ItemExpMgr.GetGainExp(item_db.ItemExpID, this.crrShowLv - 1);
			if (prevExp == -1)
			{
				prevExp = 0;
			}

			int nextExp = GameDB.GetInstance()._ItemExpMgr.GetGainExp(item_db.ItemExpID, this.crrShowLv);
			this.remainExpToNextLvFromCrrLv = nextExp - prevExp;
		}

		// While the bar moves, the remaining exp is estimated from the span; a span of 200 at
		// progress 0.3 shows 140. Once the bar rests exactly on the target, the exact figure is
		// shown instead: next level's cumulative exp minus the item's exp plus totalAddExp.
		if (this.crrShowProgress != this.barProgress)
		{
			this.crrShowProgress = this.barProgress;
			_ItemLevelUp_RemainExp.text = Mathf.RoundToInt(this.remainExpToNextLvFromCrrLv * Mathf.Clamp01(1.0f - this.crrShowProgress)).ToString();
		}
		else if (this.barLv == this.nextLv && this.barProgress == this.addRatio)
		{
			if (this.nextLv == this.maxLv)
			{
				_ItemLevelUp_RemainExp.text = "0";
			}
			else
			{
				GDS_ClientDefine.GDS_Item item_db = itemInfo_Main.db_itemInfo;
				int gainExp = itemInfo_Main.net_itemInfo.LevelUpExp + totalAddExp;

				int nextExp = GameDB.GetInstance()._ItemExpMgr.GetGainExp(item_db.ItemExpID, this.crrShowLv);
				_ItemLevelUp_RemainExp.text = (nextExp - gainExp).ToString();
			}
		}
	}

	void Update_ProgressBar()
	{
		// Zero speed means the bar is at rest, so nothing moves.
		if (barSpd == 0f)
			return;

		bool bIsAnimate = true;

		// Moving up: each time progress passes 1, the bar rolls into the next level and updates
		// the level text. It pins at full on the max level, or at addRatio on the target level.
		if (nextLv > barLv )
		{
			barProgress += barSpd * Time.deltaTime;
			while (barProgress >= 1f)
			{
				barProgress -= 1f;
				++barLv;
				SetLevelText(barLv, maxLv);
				if (barLv == maxLv)
				{
					barProgress = 1f;
					break;
				}
				else if (barLv == nextLv && barProgress >= addRatio)
				{
					barProgress = addRatio;
					break;
				}
			}
		}
		else if ( nextLv < barLv )
		{
			// Moving down, barSpd is negative. A bar on the max level drops to 0 first so it steps
			// straight into the level below, and each fall below 0 wraps to the level beneath
			// until it reaches addRatio on the target level.
			barProgress += barSpd * Time.deltaTime;
			if (barLv == maxLv)
			{
				barProgress = 0f;
			}

			while (barProgress <= 0f)
			{
				barProgress += 1;
				--barLv;
				SetLevelText(barLv, maxLv);
				if (barLv == nextLv && barProgress <= addRatio)
				{
					barProgress = addRatio;
					break;
				}
			}
		}
		else
		{
			// Same level: progress approaches addRatio from either side and is clamped there.
			if (barLv == maxLv)
			{
				barProgress = 1f;
				bIsAnimate = false;
			}
			else if ( barProgress > addRatio)
			{
				barProgress += barSpd * Time.deltaTime;
				if (barProgress < addRatio)
				{
					barProgress = addRatio;
					bIsAnimate = false;
				}
			}
			else if ( barProgress < addRatio )
			{
				barProgress += barSpd * Time.deltaTime;
				if (barProgress > addRatio)
				{
					barProgress = addRatio;
					bIsAnimate = false;
				}
			}
			else
			{
				barProgress = addRatio;
				bIsAnimate = false;
			}
		}

		// Deceleration is applied after moving. When the next speed would flip sign, the target
		// has been reached, so speed and acceleration are zeroed and the bar is snapped onto
		// nextLv and addRatio.
		float spd = barSpd + barAccel * Time.deltaTime;
		if (barSpd * spd < 0f)
		{
			barSpd = 0f;
			barAccel = 0f;
			barProgress = addRatio;
			barLv = nextLv;
		}
		else
		{
			barSpd = spd;
		}
		// During the success animation the real gauge is driven, and the flag clears once the bar
		// stops. Otherwise only the preview gauge moves, and the current gauge shows only while
		// the bar is on the item's current level.
		if (IsPlayLevelUpAnim == true)
		{
			_ItemLvUp_Gauge_Crr.value = barProgress;
			GaugeText.text = string.Format("{0}%", Mathf.FloorToInt(barProgress * 100.0f));
			bIsPlayLvSuccessProgress = bIsAnimate;
		}
		else
		{
			_ItemLvUp_Gauge_Add.value = barProgress;
			GaugeText.text = string.Format("{0}%", Mathf.FloorToInt(barProgress * 100.0f));
			_ItemLvUp_Gauge_Crr.gameObject.SetActive(crrLv == barLv);
		}
	}

	private void Check_Event()
	{
		bool reload_material = false;

		// An expired event changes exp and cost, so the material totals are recomputed.
		if (Event_LevelUpGoldDown != null
			&& Event_LevelUpGoldDown.end_time < PlayerData.gPlayerData.GetServerTime_UnixTimeStamp())
		{
			Event_LevelUpGoldDown = null;

			reload_material = true;
		}

		if (Event_LevelUpExpInc != null
			&& Event_LevelUpExpInc.end_time < PlayerData.gPlayerData.GetServerTime_UnixTimeStamp())
		{
			Event_LevelUpExpInc = null;

			reload_material = true;
		}

		if (reload_material == true)
		{
			RefreshMaterial();
		}
	}

	public override void OpenWindow ()
	{
		base.OpenWindow ();

		ResetSuccessAnim();
		// Puts multi-select into level-up mode so inventory taps choose materials for this window.
		PlayerData.gPlayerData.ItemMultiSelect_Lock(PlayerData.MultiSelectLockMode.ItemLevelUp);
		if (LobbyManager.IsValid())
		{
			LobbyManager.GetInstance().RefreshInventoryCauseBy_ViewModeChange(UI_InventoryBag.ViewMode.ItemLevelUp);
		}
	}

	public override void Refresh()
	{
		// Re-reads the item by serial so the window reflects the latest inventory.
		NetworkData.ItemInfo item_net = PlayerData.gPlayerData.Inven_FindItem(this.ItemSerial);
		SetItemInfo(item_net);

		base.Refresh();
	}

	public override void CloseWindow ()
	{
		ResetSuccessAnim ();

		if(PlayerData.gPlayerData != null)
		{
			// Releases the material selection and returns the inventory to normal view; if the
			// item has an owner character, that character's equipment is refreshed.
			PlayerData.gPlayerData.ItemMultiSelect_Unlock();
			if(LobbyManager.IsValid() == true)
			{
				LobbyManager.GetInstance().RefreshInventoryCauseBy_ViewModeChange(UI_InventoryBag.ViewMode.Normal);
				LobbyManager.GetInstance().RefreshInventoryCauseBy_ItemSelect();

				if (itemInfo_Main.net_itemInfo != null)
				{
					GDE_ClassType eClassType = (GDE_ClassType)itemInfo_Main.net_itemInfo.OwnerCharacterID;
					if (eClassType != GDE_ClassType.GDE_ClassType_None)
					{
						LobbyManager.GetInstance().GetLobbyCharacter(eClassType).RefreshEquip();
					}
				}
			}
		}

		base.CloseWindow ();
	}

	public void SetItemInfo(ulong ItemSerial)
	{
		NetworkData.ItemInfo item_net = PlayerData.gPlayerData.Inven_FindItem(ItemSerial);
		SetItemInfo(item_net);
	}

	public void SetItemInfo(NetworkData.ItemInfo net_Item)
	{
		UnityEngine.Debug.Log("SetItemInfo()");
		// Ignored during the success animation; EndAnimation_LvUpSuccess calls this again
		// afterwards.
		if (IsPlayLevelUpAnim == true)
		{
			return;
		}

		Anim_LevelUp.gameObject.SetActive(false);
		itemInfo_Main.gameObject.SetActive(true);

		ItemSerial = 0;
		if (net_Item != null)
		{
			itemTypeId = net_Item.itemTypeID;
			ItemSerial = net_Item.Serial;
			itemInfo_Main.SetItemInfo(net_Item);

			this.crrRatio = 0f;
			// Returns the level for the stored exp and writes the fraction toward the next level
			// into crrRatio.
			crrLv = GameDB.GetInstance().CalculateItemLevel(net_Item.itemTypeID, net_Item.LevelUpExp, ref this.crrRatio);
			maxLv = GameDB.GetInstance().GetItemMaxLevel(net_Item.itemTypeID);
			Event_LevelUpGoldDown = PlayerData.gPlayerData.GetHotTimeEvent(PlayerData.Event_Type.ET_ItemLevelUpPrice);
			Event_LevelUpExpInc = PlayerData.gPlayerData.GetHotTimeEvent(PlayerData.Event_Type.ET_ItemLevelUpExp);

			SetLevelText(crrLv, maxLv);
			_ItemLvUp_Gauge_Crr.gameObject.SetActive(true);
			_ItemLvUp_Gauge_Add.gameObject.SetActive(true);
			_ItemLvUp_Gauge_Crr.value = crrRatio;
			_ItemLvUp_Gauge_Add.value = crrRatio;

			GaugeText.text = string.Format("{0}%", Mathf.FloorToInt(crrRatio * 100.0f));

			// Target equals current, so the gauge shows no gain until materials are chosen.
			addRatio = crrRatio;
			nextLv = crrLv;

			barLv = crrLv;
			barProgress = crrRatio;

			// At max level no materials can be picked: the selection is held, the material panel
			// is hidden, and the evolution button shows only when the item has an upgrade item.
			if (crrLv == maxLv)
			{
				UnityEngine.Debug.Log("crrLv == maxLv");
				PlayerData.gPlayerData.ItemMultiSelect_Lock(PlayerData.MultiSelectLockMode.Hold);
				_ButtonEvo.SetActive(net_Item.GetItemDbData().ItemUpgradeItemID != 0);
				_ButtonLevelUp.SetActive(false);
				_GuideText.gameObject.SetActive(true);

				go_MatItems.gameObject.SetActive(false);

				crrRatio = 100.0f;
			}
			else
			{
				UnityEngine.Debug.Log("crrLv != maxLv");
				PlayerData.gPlayerData.ItemMultiSelect_Lock(PlayerData.MultiSelectLockMode.ItemLevelUp);
				_ButtonEvo.SetActive(false);
				_ButtonLevelUp.SetActive(true);
				_GuideText.gameObject.SetActive(false);
				go_MatItems.gameObject.SetActive(true);
				
                int prevExp = GameDB.GetInstance()._ItemExpMgr.GetGainExp(net_Item.GetItemDbData().ItemExpID, crrLv - 1);
                if (prevExp == -1)
                {
                    prevExp = 0;
                }

                int nextExp = GameDB.GetInstance()._ItemExpMgr.GetGainExp(net_Item.GetItemDbData().ItemExpID, crrLv);
                this.remainExpToNextLvFromCrrLv = nextExp - prevExp;

				// Recomputes cost, exp and target for whatever is already selected.
				RefreshMaterial();
			}
		}
	}

	void SetLevelText(int _crrLv, int _maxLv)
	{
		// At max level the numeric text is left unchanged but hidden, and the max label shows in
		// its place while the remaining-exp label is hidden.
		bool bIsMaxLv = _crrLv == _maxLv;
		if (bIsMaxLv == false)
		{
			_ItemLevel.text = string.Format("{0}/{1}", _crrLv, _maxLv);
		}
		_ItemLevel.gameObject.SetActive(bIsMaxLv == false);
		_ItemLevel_Max.gameObject.SetActive(bIsMaxLv);
		_ItemLevelUp_RemainExp.gameObject.SetActive(bIsMaxLv == false);
	}

	public void RefreshMaterial()
	{
		// Selection changes are ignored during the success animation so the target stays fixed.
		if (IsPlayLevelUpAnim == true)
		{
			return;
		}

		// Must run first because it resets isHaveArtifact, which CalculateExpByMultiSelectedItems
		// then sets again.
		this.RefreshMatrialItemIcons();

		List<ulong> list = PlayerData.gPlayerData.MultiSelectItems;
		matItemCount = 0;
		// With nothing selected, the target falls back to the current level and the cost to 0.
		if (list == null || list.Count <= 0)
		{
			totalAddExp = 0;
			neededGold = 0;
			nextLv = crrLv;
			addRatio = crrRatio;
			bEnoughGold = true;
			_ButtonGoldNum.color = new Color(0.996078431f, 1.0f, 0.494117647f, 1.0f);
			_ButtonGoldNum.text = "0";
		}
		else
		{
			matItemCount = list.Count;
			totalAddExp = CalculateExpByMultiSelectedItems();

			if (this.Event_LevelUpExpInc != null)
			{
				float temp = (float)totalAddExp;
				// Exp bonus: with 1000 exp and an event_param of 20, the multiplier is 1.2, giving
				// 1200; the int cast truncates.
				float per = (100.0f + this.Event_LevelUpExpInc.event_param) * 0.01f;
				temp *= per;

				this.totalAddExp = (int)temp;
			}

			ItemInfo net_item = PlayerData.gPlayerData.Inven_FindItem(ItemSerial);
			GDS_ClientDefine.GDS_Item item_db = GameDB.GetInstance().FindItem(net_item.itemTypeID);
			// Target level and its fraction come from stored exp plus bonus exp; on the max level
			// the fraction is forced to full.
			nextLv = GameDB.GetInstance().CalculateItemLevel(net_item.itemTypeID, net_item.LevelUpExp + totalAddExp, ref addRatio);
			if (nextLv == maxLv)
			{
				addRatio = 1.0f;
			}

			neededGold = CalculateNeededGoldByMultiSelectedItems();

			if (this.Event_LevelUpGoldDown != null)
			{
				float temp = (float)neededGold;
				// Gold discount: 500 gold with an event_param of 30 gives 0.7 × 500 = 350,
				// truncated.
				float per = (100 - this.Event_LevelUpGoldDown.event_param) * 0.01f;
				temp *= per;

				this.neededGold = (int)temp;
			}

			_ButtonGoldNum.text = neededGold.ToString ();
			// bEnoughGold gates DoLevelUp; the cost label turns red when gold is short.
			if(PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold) >= neededGold)
			{
				bEnoughGold = true;
				_ButtonGoldNum.color = new Color(0.996078431f, 1.0f, 0.494117647f, 1.0f);
			}
			else
			{
				bEnoughGold = false;
				_ButtonGoldNum.color = new Color(1.0f, 0.0f, 0.0f, 1.0f);
			}
		}
		// Restarts the gauge from its drawn position toward the new target.
		CalBarSpd();
	}

	void RefreshMatrialItemIcons()
	{
		isHaveArtifact = false;

		List<ulong> select_items = PlayerData.gPlayerData.MultiSelectItems;
		// Fills one slot per selected item in order; the remaining slots stay active with their
		// icon hidden.
		for (int lv1 = 0; lv1 < select_items.Count; lv1++)
		{
			UI_ItemIcon temp_ItemIcon = _SrcItemIcons[lv1];
			temp_ItemIcon.gameObject.SetActive(true);

			NetworkData.ItemInfo temp_ItemInfo = PlayerData.gPlayerData.Inven_FindItem(select_items[lv1]);
			temp_ItemIcon.SetItemIcon(temp_ItemInfo);
			GDS_ClientDefine.GDS_Item temp_DBItem = GameDB.GetInstance().FindItem(temp_ItemInfo.itemTypeID);
		}

		for (int lv1 = select_items.Count; lv1 < _SrcItemIcons.Count; lv1++)
		{
			UI_ItemIcon temp_ItemIcon = _SrcItemIcons[lv1];
			temp_ItemIcon.gameObject.SetActive(true);

			temp_ItemIcon.HideIcon();
		}
	}

	void CalBarSpd()
	{
		// Distance in levels from the drawn position to the target, where a max-level position
		// counts as just the level number. A bar at 3 + 0.5 with target 5 + 0.25 gives 1.75.
		float pro = (nextLv + (nextLv == maxLv ? 0f : addRatio))
			- (barLv + (barLv == maxLv ? 0f : barProgress));

		// A start speed of 2d/T with deceleration −speed/T reaches zero after T seconds, having
		// covered d. For d = 1.75 and T = 0.8 that is 4.375 and −5.47; a negative distance runs
		// the bar downward.
		barSpd = pro * 2.0f / SetEndTime;
		barAccel = -(barSpd / SetEndTime);

		UnityEngine.Debug.Log(string.Format("spd : {0} / acc : {1} / time : {2}", barSpd, barAccel, (barSpd / barAccel)));
	}
	
	public void RemoveItem(int idx)
	{
		List<ulong> list = PlayerData.gPlayerData.MultiSelectItems;
		
		// Indices past the end of the selection are ignored; the inventory refresh shows the
		// removed item as unselected.
		if (list.Count > idx)
		{
			PlayerData.gPlayerData.ItemMultiSelect_Remove(list[idx]);
			LobbyManager.GetInstance().RefreshInventoryCauseBy_ItemSelect();
		}
	}
	
	/// <summary>
	/// Fixed-slot entry points, one per material slot, for button callbacks.
	/// </summary>
	public void RemoveItem1()
	{
		RemoveItem(0);
	}
	
	public void RemoveItem2()
	{
		RemoveItem(1);
	}

	public void RemoveItem3()
	{
		RemoveItem(2);
	}

	public void RemoveItem4()
	{
		RemoveItem(3);
	}

	public void RemoveItem5()
	{
		RemoveItem(4);
	}

	public void Process_ItemLevelUpSuccess(ulong ulItemSerial)
	{
		// A mismatched serial is only logged; the success flow still runs.
		if (ItemSerial != ulItemSerial)
		{
			UnityEngine.Debug.Log("Process_ItemLevelUpSuccesss Serial is net vaild");
		}

		// Hold mode freezes the selection while the animation plays, and clearing _bWaitNetwork
		// lets the window take input again once the animation ends.
		PlayerData.gPlayerData.ItemMultiSelect_Lock(PlayerData.MultiSelectLockMode.Hold);
		LobbyManager.GetInstance().RefreshInventoryCauseBy_ItemSelect();
		
		totalAddExp = 0;
		_bWaitNetwork = false;

		StartCoroutine(StartAnimation_LvUpSuccess());
	}

	void ResetSuccessAnim()
	{
		this.Anim_LevelUp.Stop();
		this.Anim_LevelUp.gameObject.SetActive(false);

		bIsPlayLvSuccessProgress = false;
	}

	IEnumerator StartAnimation_LvUpSuccess()
	{
		ResetSuccessAnim();
		bIsPlayLvSuccessProgress = true;

		_ItemLvUp_Gauge_Crr.gameObject.SetActive(true);
		_ItemLvUp_Gauge_Add.gameObject.SetActive(false);
		// Rewinds the gauge to the state before the level-up; nextLv and addRatio still hold the
		// previewed result, so CalBarSpd animates the gain.
		barLv = crrLv;
		barProgress = crrRatio;

		CalBarSpd();

		if (Anim_LevelUp.clip != null)
		{
			itemInfo_Main.gameObject.SetActive(true);
			Icon_MainAnim.SetItemIcon(itemInfo_Main.db_itemInfo);
			Icon_MainAnim.gameObject.SetActive(true);

			// Animation icons take the place of the hidden slot icons for each used material, and
			// unused animation icons are turned off.
			for (int i = 0; i < matItemCount; i++ )
			{
				_SrcItemIcons[i].HideIcon();
				Icon_LevelUpAnim[i].SetItemIcon(_SrcItemIcons[i].item_db);
				Icon_LevelUpAnim[i].gameObject.SetActive(true);
			}
			for (int i = matItemCount; i < Icon_LevelUpAnim.Count; i++)
			{
				Icon_LevelUpAnim[i].gameObject.SetActive(false);
			}
			Anim_LevelUp.gameObject.SetActive(true);
			Anim_LevelUp.Play();
		}

		bool bSkip = false;
		// The loop waits for both the clip end and the gauge stop. Once the clip's time passes 0.4
		// s per material plus 0.5 s (1.7 s for three materials), the clip is jumped to 6.0 s, a
		// single time.
		float SkipTime = 0.4f * matItemCount + 0.5f;
		while ((Anim_LevelUp.clip != null && Anim_LevelUp[Anim_LevelUp.clip.name].normalizedTime <= 1.0f) || bIsPlayLvSuccessProgress)
		{
			if (bSkip == false
				&& Anim_LevelUp.clip != null
				&& Anim_LevelUp[Anim_LevelUp.clip.name].time > SkipTime)
			{
				bSkip = true;
				Anim_LevelUp[Anim_LevelUp.clip.name].time = 6.0f;
			}
			yield return null;
		}

		Anim_LevelUp.Stop();
		Anim_LevelUp.gameObject.SetActive(false);

		EndAnimation_LvUpSuccess();
	}

	void EndAnimation_LvUpSuccess()
	{
		_ItemLvUp_Gauge_Crr.gameObject.SetActive(true);
		_ItemLvUp_Gauge_Add.gameObject.SetActive(true);

		// Reloads the item from inventory, which now holds the new exp, and resets gauges and
		// materials through SetItemInfo.
		ItemInfo net_Item = PlayerData.gPlayerData.Inven_FindItem(ItemSerial);
		SetItemInfo(net_Item);

	}

	#region Button
	public void GoItemEvolution()
	{
		// Closes this window before opening evolution for the same item.
		LobbyManager.GetInstance().GetLobbyUIMgr().GoBack_Force();
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToItemEvolution(ItemSerial);
	}

	public void GoBack()
	{
		if (IsPlayLevelUpAnim == true || _bWaitNetwork == true)
		{
			return;
		}
		
		LobbyManager.GetInstance().GetLobbyUIMgr().GoBack();
	}

	public void DoLevelUp()
	{
		if (IsPlayLevelUpAnim == true || _bWaitNetwork == true)
		{
			return;
		}

		// Checks run in order: busy, no materials, gold short (popup), then legendary material (a
		// confirmation popup whose yes runs DoLevelUp_OkBtn).
		if (PlayerData.gPlayerData.MultiSelectItems == null || 0 >= PlayerData.gPlayerData.MultiSelectItems.Count)
		{
			return;
		}

		if (bEnoughGold == false)
		{
			AllBtnSound(AudioClipManager.eEffectAudioClip.Warning_clip);
			LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughGold);
			return;
		}
		
		if (isHaveArtifact == true)
		{
			AllBtnSound(AudioClipManager.eEffectAudioClip.Warning_clip);
			PopUp_WarnningIncludeArtifact();
			return;
		}
		
		DoLevelUp_OkBtn();
	}

	void DoLevelUp_OkBtn()
	{
		AllBtnSound(AudioClipManager.eEffectAudioClip.Coin_clip);
		// Online, the request is sent and the window waits for Process_ItemLevelUpSuccess.
		// Offline, gold is deducted here and the new exp total is applied through LobbyManager.
		if (LobbyManager.GetInstance().IsNetworkMode() == true)
		{
			_bWaitNetwork = true;
			LobbyManager.GetInstance().GetProtocolHandler().Send_LevelUpItem(ItemSerial, PlayerData.gPlayerData.MultiSelectItems);
		}
		else
		{
			int crrGold = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold);
			crrGold -= neededGold;
			PlayerData.gPlayerData.SetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold, crrGold);

			

			ItemInfo net_item = PlayerData.gPlayerData.Inven_FindItem(ItemSerial);
			LobbyManager.GetInstance().GoItemLevelUp_Success (ItemSerial, net_item.LevelUpExp + totalAddExp);
			
			LobbyManager.GetInstance().RefreshInventory();
			return;
		}
	}
	
	public void PopUp_WarnningIncludeArtifact()
	{
		EventDelegate.Callback yesCallback = new EventDelegate.Callback(DoLevelUp_OkBtn);
		LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo_byKey("POP_TITLE_ITEMEXP", "POP_ITEMLVUPWARNING",
			UI_Window_PopUp.EPopUpBtn.TwoBtn,
			yesCallback, null, null);
	}
	#endregion Button

	int CalculateExpByMultiSelectedItems()
	{
		int result = 0;
		
		List<ulong> list = PlayerData.gPlayerData.MultiSelectItems;
		for (int i = 0; i < list.Count; i++)
		{
			ulong ulSerial = list[i];
			ItemInfo net_item = PlayerData.gPlayerData.Inven_FindItem(ulSerial);
			GDS_ClientDefine.GDS_Item item_db = GameDB.GetInstance().FindItem(net_item.itemTypeID);
			// Each material gives its base ItemExp plus the exp already stored on it.
			int add = item_db.ItemExp + net_item.LevelUpExp;
			
			result += add;
			
			// Non-material items of legendary grade trigger a confirmation before they are
			// consumed.
			if (isHaveArtifact == false
			    && item_db.ItemMainType != GDE_ItemMainType.GDE_ItemMainType_Material
			    && item_db.ItemGrade >= GDE_ItemGrade.GDE_ItemGrade_Legendary)
			{
				isHaveArtifact = true;
			}
		}

		return result;
	}

	int CalculateNeededGoldByMultiSelectedItems()
	{
		int result = 0;
		
		List<ulong> list = PlayerData.gPlayerData.MultiSelectItems;
		for (int i = 0; i < list.Count; i++)
		{
			ulong ulSerial = list[i];
			NetworkData.ItemInfo net_item = PlayerData.gPlayerData.Inven_FindItem(ulSerial);
			GDS_ClientDefine.GDS_Item item_db = GameDB.GetInstance().FindItem(net_item.itemTypeID);
			// Cost is the sum of each material's ItemPrice, before any event discount.
			result += item_db.ItemPrice;
		}
		
		return result;
	}
	
	public void OnNotifyEventClose()
	{
		if(LobbyManager.IsValid() == true)
		{
			// Leaves the window when an event close is signalled.
			LobbyManager.GetInstance().GetLobbyUIMgr().GoBack();
		}
	}
    #endregion

    #region AudioClip
    void AllBtnSound(AudioClipManager.eEffectAudioClip _clip)
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
    }
    #endregion
}
