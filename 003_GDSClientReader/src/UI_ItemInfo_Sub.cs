/*
 * Lists an item's sub options in a fixed set of rows, where go_SubAvils[i] is a row object and
 * label_SubAvils[i] its text. Every overload first hides all rows, then fills rows from index 0
 * upward and records how many it used in Cnt_Active. UI_ItemTooltip reads that count to size its
 * background. Rows come from rolled server values colored by DB tier thresholds, from caller text,
 * or from placeholders for unrolled options.
 */
using UnityEngine;

public class UI_ItemInfo_Sub : MonoBehaviour
{
    [SerializeField] private GameObject[] go_SubAvils;
    [SerializeField] private UILabel[] label_SubAvils;

    public int Cnt_Active { get; private set; }

    private void LabelOff()
    {
        // Hides every row; labels keep their old text until overwritten.
        foreach(var obj in go_SubAvils) obj.SetActive(false);
    }

    public void SetItemInfo(NetworkData.ItemInfo net_Item)
    {
        LabelOff();
        this.Cnt_Active = 0;

        // Rows are filled by index, so Cnt_SubAvil must not exceed the row arrays or subAvils.
        if (net_Item == null || net_Item.Cnt_SubAvil <= 0) return;

        var itemDB = net_Item.GetItemDbData();
        for (int i = 0; i < net_Item.Cnt_SubAvil; ++i)
        {
            var avilInfo = net_Item.subAvils[i];

            go_SubAvils[i].SetActive(true);
            label_SubAvils[i].text = UI_Helper.GetText_SubAvilValue(avilInfo.avilType, avilInfo.value);

            var avilDB = GameDB.GetInstance().Find_SubOption(itemDB.SubOptionGroupID, avilInfo.avilType);

            // Red for a value at or above ValueHighMin, yellow at or above ValueMiddleMin,
            // otherwise gray; a missing DB row is also gray. For example, thresholds 50 and 20
            // make 35 yellow.
            if (avilDB == null)
            {
                label_SubAvils[i].color = UI_Helper.GrayColor;
            }
            else if (avilInfo.value >= avilDB.ValueHighMin)
            {
                label_SubAvils[i].color = UI_Helper.RedColor;
            }
            else if (avilInfo.value >= avilDB.ValueMiddleMin)
            {
                label_SubAvils[i].color = UI_Helper.YellowColor;
            }
            else
            {
                label_SubAvils[i].color = UI_Helper.GrayColor;
            }
        }

        this.Cnt_Active = net_Item.Cnt_SubAvil;
    }

    public void SetItemInfo( GDS_ClientDefine.GDS_Item db_Item )
    {
        if (db_Item == null) return;

        // Shows one placeholder row fewer than the grade's enum value, so a value of 3 gives 2
        // rows.
        SetItemInfo_Random((int)db_Item.ItemGrade - 1);
    }

    /// <summary>
    /// 변경
    /// </summary>
    /// <param name="_optionText">옵션 텍스트</param>
    public void SetItemInfo(string[] _optionText)
    {
        LabelOff();
        this.Cnt_Active = 0;

        if (_optionText != null)
        {
            // The count is clamped to the available rows. It includes null or empty entries, which
            // stay hidden but still add to the tooltip height.
            this.Cnt_Active = Mathf.Min(label_SubAvils.Length, _optionText.Length);
            for (int i = 0; i < this.Cnt_Active; ++i)
            {
                var optionText = _optionText[i];

                if (optionText == null || optionText == string.Empty)
                {
                    continue;
                }

                go_SubAvils[i].SetActive(true);

                label_SubAvils[i].text = optionText;
                label_SubAvils[i].color = UI_Helper.GrayColor;
            }
        }
    }

    /// <summary>
    /// 랜덤생성
    /// </summary>
    /// <param name="count">개수</param>
    public void SetItemInfo_Random(int count)
    {
        LabelOff();
        // A zero or negative count shows no rows.
        this.Cnt_Active = Mathf.Min(label_SubAvils.Length, count);

        for (int i = 0; i < this.Cnt_Active; ++i)
        {
            go_SubAvils[i].SetActive(true);
            label_SubAvils[i].text = Localization.Get("RANDOMSUBOPTION");
            label_SubAvils[i].color = UI_Helper.GrayColor;
        }
    }
}
