/*
 * Shows how the right item's main option value differs from the left one's: the difference is
 * rounded after subtracting, one of the Up, Down or Same sprites is shown, and the signed number
 * is shown only when it is nonzero. E.g. right 120.6 and left 100.2 give 20.4, rounded to 20, so
 * Up shows with "20". If either item or its DB record is missing, nothing is changed and the
 * previous display stays.
 */
using UnityEngine;

public class UI_WindowCompareItems : MonoBehaviour {

    public GameObject gameobj_MainOption;
    public UILabel label_MainOption;
    public UISprite sprite_MainOption_Up;
    public UISprite sprite_MainOption_Same;
    public UISprite sprite_MainOption_Down;

    public void SetItemInfo(NetworkData.ItemInfo left, NetworkData.ItemInfo right)
    {
        if (left == null || right == null)
        {
            return;
        }

        GDS_ClientDefine.GDS_Item leftdb = GameDB.GetInstance().FindItem(left.itemTypeID);
        GDS_ClientDefine.GDS_Item rightdb = GameDB.GetInstance().FindItem(right.itemTypeID);

        if (leftdb == null || rightdb == null)
        {
            return;
        }

        sprite_MainOption_Up.gameObject.SetActive(false);
        sprite_MainOption_Down.gameObject.SetActive(false);
        sprite_MainOption_Same.gameObject.SetActive(false);

        int iMain = Mathf.RoundToInt( CombatFomular.Cal_MainAvilValue(right) - CombatFomular.Cal_MainAvilValue(left) );

        gameobj_MainOption.SetActive(true);

        if (iMain > 0)
        {
            sprite_MainOption_Up.gameObject.SetActive(true);
        }
        else if (iMain < 0)
        {
            sprite_MainOption_Down.gameObject.SetActive(true);
        }
        else
        {
            sprite_MainOption_Same.gameObject.SetActive(true);
        }

        if (label_MainOption != null)
        {
            label_MainOption.gameObject.SetActive(iMain != 0);
            label_MainOption.text = iMain.ToString();
        }
    }
}
