/*
 * Shows the selected character's class name, level and experience progress, first refreshing its
 * stat calculator from the avatar description so that the values read are current.
 */
using UnityEngine;

public class UI_PlayerStat_Name_Lv : MonoBehaviour
{
    public UILabel Name;
    public UILabel Lv;
    public UILabel percent;
    public UISlider ExpSlider;

    // Use this for initialization
    void Start()
    {

    }
    public void Refresh()
    {
        GDE_ClassType cType = LobbyManager.GetInstance().GetSelectedCharacter();
        LobbyCharacter LobbyChar = LobbyManager.GetInstance().GetLobbyCharacter(cType);

        PlayerDesc charDesc = PlayerData.gPlayerData.FindCharacterDesc(cType, PlayerUnitID.Avatar);
        if (LobbyChar)
        {
            PlayerStatCalculator statCal = LobbyChar.GetStatCalculator();
            if (statCal != null) statCal.Refresh(charDesc);

        Name.text = UI_Helper.GetUIText_Class(cType);
        
        if (statCal != null)
        {
            Lv.text = statCal.Lv.ToString();

            if (ExpSlider != null){
					// LevelUpExpPercent is on a 0–100 scale: 37.5 gives a slider value of 0.375
					// and the text "37.5%". The bar itself is hidden at 1% or less.
					ExpSlider.value = statCal.LevelUpExpPercent / 100f;
                    ExpSlider.gameObject.SetActive(ExpSlider.value > 0.01f);
            }
            percent.text = statCal.LevelUpExpPercent.ToString("F1") + "%";
			}
        }
    }
}
