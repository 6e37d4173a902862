/*
 * Shows the reward list of one train grade. SetShipInfo looks up the grade's train center record,
 * fills item icons in order from its ten time-reward slots, and then hides the icons left over.
 */
using UnityEngine;

public class UI_TrainCenter_ShipInfo : MonoBehaviour 
{
	public UILabel Value_Gold;
	public UILabel Value_Gem;
	public UI_ItemIcon[] Items;
	int _iItemNum = 0;	
	
	void Start () {
	
	}
	
	void Update () {
	
	}
	
	public void SetShipInfo( GDE_TrainGrade eGrade )
	{
		// _iItemNum is the next free icon slot and is shared with ReadTrainCenterReward. It
		// restarts at zero on each call.
		_iItemNum = 0;

		GDS_ClientDefine.GDS_TrainCenter Train = GameDB.GetInstance().FindTrainCenter( eGrade );
		if( null != Train )
		{
			ReadTrainCenterReward( Train.TimeReward_1, Train.TimeRewardNum_1 );
			ReadTrainCenterReward( Train.TimeReward_2, Train.TimeRewardNum_2 );
			ReadTrainCenterReward( Train.TimeReward_3, Train.TimeRewardNum_3 );
			ReadTrainCenterReward( Train.TimeReward_4, Train.TimeRewardNum_4 );
			ReadTrainCenterReward( Train.TimeReward_5, Train.TimeRewardNum_5 );
			ReadTrainCenterReward( Train.TimeReward_6, Train.TimeRewardNum_6 );
			ReadTrainCenterReward( Train.TimeReward_7, Train.TimeRewardNum_7 );
			ReadTrainCenterReward( Train.TimeReward_8, Train.TimeRewardNum_8 );
			ReadTrainCenterReward( Train.TimeReward_9, Train.TimeRewardNum_9 );
			ReadTrainCenterReward( Train.TimeReward_10, Train.TimeRewardNum_10 );
		}
		
		// Example: three item rewards with five icons fill slots 0 to 2 and hide slots 3 and 4.
		// When no record is found, every icon is hidden.
		while( _iItemNum < Items.Length )
		{
			Items[_iItemNum].HideIcon();
			_iItemNum++;
		}
	}
	
	public void Event_Exit()
	{
		this.gameObject.SetActive( false );
	}
	
	void ReadTrainCenterReward( GDE_RewardType eType, int iVal )
	{
		if( eType == GDE_RewardType.GDE_RewardType_None )
			return;
		
		// Only item rewards take an icon slot. Other reward types that are not None are skipped
		// without using one.
		if( GDE_RewardType.GDE_RewardType_Item == eType )
		{
			Items[_iItemNum].SetItemIcon( iVal );
			_iItemNum++;
		}
	}
}
