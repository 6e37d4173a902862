/*
 * Chooses which close popup to show when leaving a stage: the variant with reward items, or the
 * plain one with continue and leave buttons.
 */
using UnityEngine;

public class UI_Combat_ClosePopup : MonoBehaviour
{
    [SerializeField]
    public UI_Combat_ClosePopup_NoneItem noneItem;
    [SerializeField]
    public UI_Combat_ClosePopup_HaveItem haveItem;

    private float showFailedItem = 30.0f;

    public void ShowClosePopup()
    {       
        bool itemState = false;

        switch (GameController.GetInstance().gameStageMgr.StageInfo.DungeonType)
        {
            case GDE_DungeonType.GDE_DungeonType_Story:
            case GDE_DungeonType.GDE_DungeonType_Special:
                // Only story and special dungeons can show items, and only when the kill ratio is
                // at least 30. For example, 45 shows the item panel and 20 shows the plain one.
                itemState = showFailedItem <= GameController.GetInstance().GetMonsterKillCountRatio();
                break;

            default:
                itemState = false;
                break;
        }

        if (itemState)
        {
            noneItem.gameObject.SetActive(false);
            haveItem.gameObject.SetActive(true);
            haveItem.ShowButton();
        }
        else
        {
            haveItem.gameObject.SetActive(false);
            noneItem.gameObject.SetActive(true);
            noneItem.ShowButton();
        }
    }
}
