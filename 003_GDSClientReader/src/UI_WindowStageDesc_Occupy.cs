/*
 * Lays out the stage-clear reward icons. With more than one reward, all three slots are shown in
 * order. Otherwise only the middle icon is shown, with a count label. SetOccupyItem tells the
 * caller which layout it used. SetAnimItemIcon passes acquisition entries on to a separate
 * animated icon.
 */
using UnityEngine;

public class UI_WindowStageDesc_Occupy : MonoBehaviour {
        
    [SerializeField] private UI_OccupyRewardItemIcon _AnimIcon;
    [SerializeField] private UI_OccupyRewardItemIcon[] _OccupyIcon;

    public bool SetOccupyItem(int partOfStageID, GDS_ClientDefine.GDS_Stage stageDB)
    {
		bool isAcitve = false;
        int occupyItemCount = IsCheckOccupyItemCount(stageDB);
        // Example: counts of 5, 0 and 2 give 2 rewards, so all three slots are filled, including
        // the empty one, and the method returns true. _OccupyIcon needs at least three entries.
        if (occupyItemCount > 1)
        {
			for(int i=0;i<_OccupyIcon.Length;i++){
				_OccupyIcon[i].SetOccupyLabel(true);
			}
            _OccupyIcon[0].SetItemIcon(stageDB.OccupyCompleteItemType, stageDB.OccupyCompleteItem, stageDB.OccupyCompleteItemCount, partOfStageID);
            _OccupyIcon[1].SetItemIcon(stageDB.OccupyCompleteItemType_2, stageDB.OccupyCompleteItem_2, stageDB.OccupyCompleteItemCount_2, partOfStageID);
            _OccupyIcon[2].SetItemIcon(stageDB.OccupyCompleteItemType_3, stageDB.OccupyCompleteItem_3, stageDB.OccupyCompleteItemCount_3, partOfStageID);
			isAcitve = true;
        }
        else
        {
			// With 0 or 1 rewards, every icon is hidden. The middle icon is then shown again and
			// filled from the first reward fields, whichever slot actually holds the reward.
			for(int i=0;i<_OccupyIcon.Length;i++){
				_OccupyIcon[i].SetOccupyLabel(false);
			}
			_OccupyIcon[1].ActiveCenterIcon();
			_OccupyIcon[1].SetItemIcon(stageDB.OccupyCompleteItemType, stageDB.OccupyCompleteItem, stageDB.OccupyCompleteItemCount, partOfStageID);
			isAcitve = false;
        }
        return isAcitve;
    }

    /// <summary>
    /// A reward slot counts only when its item count is above 0, so the result ranges from 0 to 3.
    /// </summary>
    int IsCheckOccupyItemCount(GDS_ClientDefine.GDS_Stage stageDB)
    {
        int Count = 0;

        if (stageDB.OccupyCompleteItemCount > 0)
        {
            Count++;
        }

        if (stageDB.OccupyCompleteItemCount_2 > 0)
        {
            Count++;
        }

        if (stageDB.OccupyCompleteItemCount_3 > 0)
        {
            Count++;
        }

        return Count;
    }

    string GetNumberOfItem(int itemCount)
    {
        return itemCount > 1 ? itemCount.ToString() : string.Empty;
    }
	
	public void SetAnimItemIcon(UI_Window_ItemAcquisition.AcquisitionInfo acqInfo, int partOfStageID){
		_AnimIcon.SetAnimItemIcon(acqInfo, partOfStageID);		
	}
}
