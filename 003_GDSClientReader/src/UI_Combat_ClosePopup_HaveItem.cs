/*
 * Shows the failed-stage reward items, first hiding the shared confirmation popup.
 */
using UnityEngine;

public class UI_Combat_ClosePopup_HaveItem : MonoBehaviour
{
    public UI_Combat_PopUp ClosePopUp;
    [SerializeField]
    private UI_StageResult_Reward_Items items;

    public void ShowButton()
    {
        ClosePopUp.gameObject.SetActive(false);

        ShowRewardItems();
    }

    void ShowRewardItems()
    {
        items.SetStageFailedItems();
    }
}
