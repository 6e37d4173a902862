/*
 * Fills one combo list entry with its name, description, cost, combo points, guide and level lock,
 * for the character of the combo's class.
 */
using UnityEngine;
using NetworkData;

public class UI_Combat_ComboCell : MonoBehaviour
{
    public UILabel ComboName;
    public UILabel STValue;
    public UILabel labelReqLv;
    public UILabel ComboDesc;
    public UI_Combo_Cell_Guide ComboGuide;
	public GameObject Lock;

    [SerializeField]
    UILabel label_ComboPoint;
    public void SetComboInfo(GDS_ClientDefine.GDS_PlayerCombo ComboInfo)
    {
        NetworkData.CharacterInfo charInfo = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)ComboInfo.ClassType);
        // A class with no character in the slots is treated as level 1 and is always locked.
        int nCurPlayerLevel = charInfo != null ? GameDB.GetInstance().CalculatePlayerLevel(charInfo.Exp) : 1;

        ComboName.text = Localization.Get(ComboInfo.Name);
        ComboDesc.text = Localization.Get(ComboInfo.Desc_ID);
        
        labelReqLv.gameObject.SetActive(nCurPlayerLevel < ComboInfo.Req_Lv );
        labelReqLv.text = string.Format("Lv. {0}", ComboInfo.Req_Lv);
		// Stamina cost grows by one per level above 1. For example, a base of 5 at level 4 shows
		// 8, while a base of 0 stays 0.
		STValue.text = ComboInfo.Stamina > 0 ? (ComboInfo.Stamina + (nCurPlayerLevel - 1)).ToString() : "0";
        label_ComboPoint.text = ComboInfo.ComboPoint.ToString();

        ComboGuide.SetComboGuide(ComboInfo.ComboType);


		if (Lock != null) {
			if (charInfo != null) {
				Lock.SetActive(nCurPlayerLevel < ComboInfo.Req_Lv);
			}
			else {
				Lock.SetActive(true);
			}
		}
    }
}
