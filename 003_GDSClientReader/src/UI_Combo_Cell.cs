/*
 * Fills one combo row from a combo record. Level comes from the player's character of that class,
 * or is 0 when there is none. The lock and the required-level label show while level is below
 * Req_Lv. The lock always shows without a character. The stored ID is returned by GetComboID.
 */
using UnityEngine;
using Mist;
// 외부 데이터 불러옴

// 캐릭터 타입  필요
using Mist.Common;

public class UI_Combo_Cell : MonoBehaviour
{
    private UI_ComboListWindow ComboListWindow = null;

    // 합산 포인트
    [SerializeField]
    private UILabel label_ComboPoint = null;

    // 콤보 이름  
    public UILabel ComboName = null;

    public UILabel STValue = null;

    public UILabel labelReqLv = null;

    // 콤보 
    public UILabel ComboDesc = null;

    // 콤보 히트에 따른 그림
    public UI_Combo_Cell_Guide ComboGuide = null;

    // 락  lock
    public GameObject Lock = null;

    private int _iComboID = 0;

    void Start()
    {

    }

    void Update()
    {

    }

    public void RefreshSelectMark(int iID)
    {

    }

    /* 콤보 표기 */
    public void SetComboInfo(GDS_ClientDefine.GDS_PlayerCombo ComboInfo)
    {
        // PlayerData.gPlayerData must already be set before this is called.
        NetworkData.CharacterInfo charinfo = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)ComboInfo.ClassType);
        int iLv = charinfo != null ? GameDB.GetInstance().CalculatePlayerLevel(charinfo.Exp) : 0;

        ComboName.text = Localization.Get(ComboInfo.Name);
        ComboDesc.text = Localization.Get(ComboInfo.Desc_ID);

        label_ComboPoint.text = ComboInfo.ComboPoint.ToString();

        labelReqLv.gameObject.SetActive(iLv < ComboInfo.Req_Lv);
        labelReqLv.text = string.Format("Lv. {0}", ComboInfo.Req_Lv);

        // Shown stamina rises with level. For example, Stamina 3 at level 5 shows 7, and with no
        // character (level 0) it shows 2. A cost of 0 or less shows "0".
        STValue.text = ComboInfo.Stamina > 0 ? (ComboInfo.Stamina + iLv - 1).ToString() : "0";

        ComboGuide.SetComboGuide(ComboInfo.ComboType);

        _iComboID = ComboInfo.ID;

        // JSON에 명시된 Req_Lv보다 플레이어 레벨이 낮을시 자물쇠 표시
        if (Lock != null)
        {
            if (charinfo != null)
            {
                Lock.SetActive(iLv < ComboInfo.Req_Lv);
            }
            else
            {
                Lock.SetActive(true);
            }
        }
    }

    public int GetComboID()
    {
        return _iComboID;
    }
}
