/*
 * Fills name, class, level and experience percent for the other selected player. Refresh blanks
 * the name, level and percent labels first. If a character is selected, it takes the name from
 * PlayerData.NetPlayerName, which a ranking row sets before requesting details.
 */
using UnityEngine;

public class UI_OtherStatusPlayerStat_Name_Lv : MonoBehaviour
{
    public UILabel Name;
    public UILabel Lv;
    public UILabel percent;
    public UILabel CharName;

    private void Init()
    {
        SetText(Name, string.Empty);
        SetText(Lv, string.Empty);
        SetText(percent, string.Empty);
    }

    private void SetText(UILabel lable, string text)
    {
        if (null != lable) lable.text = text;
    }

    // 정보 갱신
    public void Refresh()
    {
        Init();

        LobbyCharacter slotCharacter = LobbyManager.GetInstance().GetLobbyUIMgr().GetOtherSelectedPlayerCharacter();
        if (slotCharacter)
        {
            PlayerStatCalculator stat = slotCharacter.GetStatCalculator();

            Name.text = PlayerData.gPlayerData.NetPlayerName;
            CharName.text = UI_Helper.GetUIText_Class(slotCharacter.ClassType);
            if (null != stat)
            {
                Lv.text = stat.Lv.ToString();
                // One decimal place, so 12.34 shows as "12.3%".
                percent.text = string.Format("{0:F1}%", stat.LevelUpExpPercent);
            }
        }
    }
}
