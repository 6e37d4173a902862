/*
 * Shows the result of an auto-sweep, passed as an S2C_AutoSweepGame in SetParams. SetAutoSweepData
 * resets state with ClearData, takes the gold and exp rewards, fills item icons by descending
 * grade, and works out the stage's occupy points before and after this sweep. It then starts the
 * animation. Update counts the numbers and the occupy bar up over three seconds, and any key jumps
 * to the final values.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Mist;
using Mist.Common;
using INT = System.Int32;
using FLOAT = System.Single;
using BOOL = System.Boolean;


public class UI_Window_AutoSweep : UI_WindowLobbyBase
{
	private const FLOAT fANI_MAX_TIME = 3.0f;

	public UILabel		label_Gold;
	public UILabel		label_EXP;
	public UILabel      label_TeamExp;

	public UI_ItemIcon[]	Icon;

	public UILabel		label_OccupyPoint;
	public UIProgressBar	bar_Occupy;

	public GameObject	StoryMode;

	[SerializeField]
	private GameObject _OccupyObj;

	private INT _Gold;
	private INT _Exp;
	private INT _teamExp;
	private INT _OccupyPoint;
	private INT _totalOccupyPoint;
	private INT _perOccupyPoint;
	private INT _beforeOccupyPoint;
	private INT _StageID;

	private GDE_StageMode _StageMode;

	public GameObject	items;
	public GameObject	noItem;

	private FLOAT		fCurrentTime;

	private BOOL		bAni;
	private BOOL		bFinal;
	private BOOL		bStart;

	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.AutoSweep);
	}

	public override void CloseWindow()
	{
		base.CloseWindow();
		LobbyManager.GetInstance().GetLobbyUIMgr().GoBack_Popup();
	}

	public override void SetParams(params object[] ParamList)
	{
		base.SetParams(ParamList);

		if (ParamList != null && ParamList.Length > 0)
		{
			SetAutoSweepData( (S2C_AutoSweepGame)ParamList[0]);
		}
	}

	void Update()
	{
		// Counts from the zero set in ClearData, so the animation starts when the data is applied.
		fCurrentTime += Time.deltaTime;

		if (bAni)
		{
			// Fraction of the 3-second animation elapsed: at 1.5 s it is 0.5, so 1000 gold shows
			// 500.
			FLOAT fPercentage = fCurrentTime/fANI_MAX_TIME;

			if(fPercentage >= 1.0f)
			{
				bAni = false;
				bFinal = true;

				// Returns before the final block this frame; next frame bAni is false and bFinal
				// writes the exact totals.
				return;
			}

			INT iAmtG = Mathf.RoundToInt(_Gold*fPercentage);
			INT iAmtE = Mathf.RoundToInt(_Exp*fPercentage);
			INT iAmtTE = Mathf.RoundToInt(_teamExp * fPercentage);

			INT iOcc = 0;

			if (_perOccupyPoint == 0)
			{
				iOcc = _beforeOccupyPoint;
			}
			else
			{
				// With before 40, per 10 and 0.5 elapsed, the label shows 45 and the bar 0.40 +
				// 0.05 = 0.45 of a total of 100.
				iOcc = Mathf.RoundToInt(_beforeOccupyPoint + _perOccupyPoint * fPercentage);
			}

			FLOAT fOccPer = (FLOAT)_beforeOccupyPoint/(FLOAT)_totalOccupyPoint + (_perOccupyPoint * fPercentage)/_totalOccupyPoint;

			label_Gold.text = iAmtG.ToString();
			label_EXP.text = iAmtE.ToString();
			label_TeamExp.text = iAmtTE.ToString();

			label_OccupyPoint.text = string.Format("{0}/{1}", iOcc, _totalOccupyPoint);
			bar_Occupy.value = fOccPer;

			if(Input.anyKey)
			{
				// The final block below runs in the same frame and overwrites the partial values,
				// so a key press shows the totals at once.
				bFinal = true;
			}
		}

		// Stays true once set, so the final values are rewritten every later frame.
		if(bFinal)
		{
			label_Gold.text = _Gold.ToString();
			label_EXP.text = _Exp.ToString();
			label_TeamExp.text = _teamExp.ToString();
			label_OccupyPoint.text = string.Format("{0}/{1}", _OccupyPoint, _totalOccupyPoint);
			bar_Occupy.value = (FLOAT)_OccupyPoint/(FLOAT)_totalOccupyPoint;
		}
	}

	public void OnOk()
	{
		CloseWindow();
		
		// Unlike OnCancel, OnOk also refreshes every open lobby window.
		LobbyManager.GetInstance().GetLobbyUIMgr().RefreshAllOpenWindow();
	}

	public void OnCancel()
	{
		CloseWindow();
	}

	private void SetAutoSweepData(S2C_AutoSweepGame data)
	{
		ClearData();

		List<S2C_AutoSweepGame.Reward> rewards_list = data.rewards;
		List<ItemInfoArgs> items_list = data.RewardItems;

		INT iIconIndex = 0;

		for(INT i=0;i<rewards_list.Count;++i)
		{
			if(rewards_list[i].type == GameAssetType.GAT_GOLD)
			{
				_Gold = rewards_list[i].value;
			}
			else if(rewards_list[i].type == GameAssetType.GAT_EXP)
			{
				_Exp = rewards_list[i].value;
                _teamExp = rewards_list[i].value; //GameAss에 team exp는 없다.
			}
		}

		_StageID = data.StageID;

		StoryMode.SetActive(true);

		// Sorts by item grade, highest first; an unknown type_id sorts last and is reported by
		// the null check below.
		items_list.Sort( delegate(ItemInfoArgs pre, ItemInfoArgs next) {
			var preItem = GameDB.GetInstance().FindItem(pre.type_id);
			var nextItem = GameDB.GetInstance().FindItem(next.type_id);
			if (preItem == null || nextItem == null)
				return (preItem == null).CompareTo(nextItem == null);
			return -1 * preItem.ItemGrade.CompareTo( nextItem.ItemGrade );
		});

		for(INT i=0;i<items_list.Count;++i)
		{
			GDS_ClientDefine.GDS_Item pDataItem = GameDB.GetInstance().FindItem(items_list[i].type_id);

			if(pDataItem != null)
			{
				// Items beyond the number of icon slots are not shown. The items/noItem toggle
				// happens only once some icon is filled.
				if(iIconIndex < Icon.Length)
				{
					NetworkData.ItemInfo item_info = new NetworkData.ItemInfo();
					item_info.SetValuesByItemInfoArgs(items_list[i]);
					Icon[iIconIndex].SetItemIcon(item_info);

					Icon[iIconIndex].gameObject.SetActive(true);
					iIconIndex++;
					
					items.SetActive(true);
					noItem.SetActive(false);
				}
			}
			else		//유효하지 않은 아이템.
			{
				Debug.LogError(string.Format("S2C_AutoSweepGame.Reward ERROR ID {0}", items_list[i].type_id));
			}
		}

		// Hides leftover slots from an earlier result.
		for(INT i = iIconIndex; i<Icon.Length; ++i)
		{
			Icon[i].gameObject.SetActive(false);
		}

		//occupy
		NetworkData.StageClearInfo sc_info = PlayerData.gPlayerData.FindStageClearInfo(_StageID);

		if(sc_info != null)
		{
			Debug.Log("sc_info.occupyPoint :" + sc_info.TotalPoint);

			var pStageData = GameDB.GetInstance().FindStage(_StageID, GDE_StageMode.GDE_StageMode_Easy);  //일반모드 것으로 가져온다.

			if(pStageData != null)
			{
				if(pStageData.CompletePoint != 0)
				{
					_totalOccupyPoint = pStageData.OccupyPointMax;
					_perOccupyPoint = pStageData.CompletePoint;

					if(sc_info.TotalPoint > pStageData.OccupyPointMax)
					{
						// 이전에 더 많은 점령도를 가진적이 있다. 서버 오류 대응.
						sc_info.TotalPoint = pStageData.OccupyPointMax;
					}
				
					_OccupyObj.SetActive(true);

					// Adds this sweep's CompletePoint, capped at OccupyPointMax, and writes the
					// result back into the player's stage clear info. With max 100 and per 10, a
					// stored 40 becomes 50 and 95 becomes 100.
					sc_info.TotalPoint = (sc_info.TotalPoint + _perOccupyPoint) > pStageData.OccupyPointMax ? pStageData.OccupyPointMax : sc_info.TotalPoint + _perOccupyPoint;

					if(sc_info.TotalPoint == 0) //0%일때.
					{
						_beforeOccupyPoint = sc_info.TotalPoint;
					}
					else if(pStageData.OccupyPointMax == sc_info.TotalPoint) //100%
					{
						_beforeOccupyPoint = pStageData.OccupyPointMax;
						// At the cap there is no gain to show, so the animation holds at the
						// maximum instead of counting up from max minus per.
						_perOccupyPoint = 0;
					}
					else
					{
						// The starting point is the new total less this sweep's gain: 50 − 10 =
						// 40.
						_beforeOccupyPoint = sc_info.TotalPoint - _perOccupyPoint;
					}

					label_OccupyPoint.text = string.Format("{0}/{1}", _beforeOccupyPoint, pStageData.OccupyPointMax);
					bar_Occupy.value = (FLOAT)_beforeOccupyPoint/(FLOAT)pStageData.OccupyPointMax;

					_OccupyPoint = sc_info.TotalPoint;
				}
				else if(pStageData.CompletePoint == 0)
				{
					_OccupyObj.SetActive(false);
				}
			}
		}

		// Set last, so Update only animates once all target values are in place.
		bAni = true;
		bFinal = false;
	}

	private void ClearData()
	{
		_Gold = 0;
		_Exp = 0;
		_teamExp = 0;
		_OccupyPoint = 0;
		_totalOccupyPoint = 0;
		_perOccupyPoint = 0;
		_beforeOccupyPoint = 0;
		label_Gold.text = "0";
		label_EXP.text = "0";
		label_TeamExp.text = "0";
		label_OccupyPoint.text = "0/0";
		bar_Occupy.value = 0.0f;

		bAni = false;
		bFinal = false;

		// ClearData is called at the start of SetAutoSweepData, so each new result begins from
		// zeroed values and labels.
		bStart = true;

		fCurrentTime = 0.0f;
	}
}
