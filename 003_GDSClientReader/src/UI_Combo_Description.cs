/*
 * Shows the name, description and stamina cost of the combo with the given ID. An unknown ID
 * leaves the labels with their previous text. The cost is the raw Stamina value placed into the
 * localized pattern, not the level-adjusted value the cell shows.
 */
using UnityEngine;
using Mist;

// 캐릭터 타입  필요
using Mist.Common;

/// <summary> 콤보 선택될 시, 이름, 설명 갱신</summary>
public class UI_Combo_Description : MonoBehaviour
{
    public UILabel Name = null;
    public UILabel Description = null;
    public UILabel Description_Sub = null;

    public void SetCombo(int iComboID)
    {
        GDS_ClientDefine.GDS_PlayerCombo ComboInfo = GameDB.GetInstance().FindPlayerCombo(iComboID);

        if (null != ComboInfo)
        {
            // 이름
            Name.text = Localization.Get(ComboInfo.Name);
            // 설명
            Description.text = Localization.Get(ComboInfo.Desc_ID);
            // 스태미나 사용량
            Description_Sub.text = string.Format(Localization.Get("DESC_COMBO_USE_ST") , ComboInfo.Stamina);
        }
    }

}
