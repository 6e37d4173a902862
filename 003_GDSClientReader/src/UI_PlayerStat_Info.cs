/*
 * Fills two stat panels for the lobby's selected character, a compact one and a detailed one, from
 * that character's stat calculator, and toggles which of the two frames is shown. Init must run
 * first: it puts the view in Small mode, shows the matching frame and button text, then fills the
 * labels. Refresh reads the calculator anew on each call, so it can be re-run whenever stats
 * change. The view-mode methods only swap frames and never touch the numbers.
 */
using UnityEngine;

public class UI_PlayerStat_Info : MonoBehaviour
{
    enum ViewMode
    {
        Small,
        Large,
    }

    public UILabel AP_Value_Simple;
    public UILabel DP_Value_Simple;
    public UILabel HP_Value_Simple;
    public UILabel ST_Value_Simple;

    public UILabel AP_Value_Detail;
    public UILabel DP_Value_Detail;
    public UILabel HP_Value_Detail;
    public UILabel HPRegen_Value_Detial;
    public UILabel ST_Value_Detail;
    public UILabel STRegen_Value_Detial;

    public UILabel Regen_HP_Value;
    public UILabel Regen_ST_Value;

    public UILabel Critical_Rate_Value;
    public UILabel Critical_Dmg_Value;

    public UILabel Exeqution_Rate_value;
    public UILabel Interrup_Rate_value;
 
    public UILabel Endure_Posion;
    public UILabel Endure_Fire;
    public UILabel Endure_Freeze;
    public UILabel Endure_Elec;

    public GameObject LargeWindowFrame;
    public GameObject SmallWindowFrame;
    public UILabel SwitchingButtonLabel;

    /// <summary>
    /// ChangeViewMode reads this to choose which frame is active, so it must be set before that
    /// call.
    /// </summary>
    private ViewMode _ViewMode;

    public void Init()
    {
        _ViewMode = ViewMode.Small;
        ChangeViewMode();
        Refresh();
    }

    public void Refresh()
	{
		GDE_ClassType cType = LobbyManager.GetInstance().GetSelectedCharacter();
		LobbyCharacter LobbyChar = LobbyManager.GetInstance().GetLobbyCharacter(cType);

        // Unity's bool conversion of a component is false for null or destroyed objects. If there
        // is no lobby character or no calculator, every label keeps its previous text.
        if(LobbyChar)
        {
            PlayerStatCalculator statCal = LobbyChar.GetStatCalculator();
            if (statCal != null)
            {
                // Simple
                AP_Value_Simple.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.None, statCal.AP_Avg);
                DP_Value_Simple.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.None, statCal.DP);
                HP_Value_Simple.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.None, statCal.HP_Max);
                ST_Value_Simple.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.None, statCal.Stamina_Max);

                // Detail
                AP_Value_Detail.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.None, statCal.AP_Avg);
                DP_Value_Detail.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.None, statCal.DP);
                HP_Value_Detail.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.None, statCal.HP_Max);
                ST_Value_Detail.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.None, statCal.Stamina_Max);

                Regen_HP_Value.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.SkillSecond, statCal.HP_Regen);
                Regen_ST_Value.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.SkillSecond, statCal.Stamina_RegenSP);

                // Rate values are multiplied by 0.1 before being shown with the percent unit, so a
                // stored CriticalRate of 155 displays as 15.5. The same scaling applies to the
                // execution, interrupt and endurance values below.
                Critical_Rate_Value.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, statCal.CriticalRate * 0.1f);
                Critical_Dmg_Value.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, statCal.CriticalDmg * 0.1f);

                Exeqution_Rate_value.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, statCal.ExcutionRate * 0.1f);
                Interrup_Rate_value.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, statCal.InterruptRate * 0.1f);

                Endure_Posion.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, statCal.Endure_Poison * 0.1f);
                Endure_Fire.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, statCal.Endure_Fire * 0.1f);
                Endure_Freeze.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, statCal.Endure_Freeze * 0.1f);
                Endure_Elec.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, statCal.Endure_Elec * 0.1f);
            }
        }
    }


    public void ChangeViewMode_Small()
    {
        _ViewMode = ViewMode.Small;
        ChangeViewMode();
    }

    public void ChangeViewMode_Big()
    {
        _ViewMode = ViewMode.Large;
        ChangeViewMode();
    }

    void ChangeViewMode()
    {
        switch (_ViewMode)
        {
            case ViewMode.Small:
                LargeWindowFrame.SetActive(false);
                SmallWindowFrame.SetActive(true);
                // In Small mode the button carries the text for switching to the detailed view,
                // and in Large mode the text for switching back, so the label always names the
                // other view.
                SwitchingButtonLabel.text = Localization.Get("DETAIL_INFO");
                break;
            case ViewMode.Large:
                LargeWindowFrame.SetActive(true);
                SmallWindowFrame.SetActive(false);
                SwitchingButtonLabel.text = Localization.Get("SIMPLE_INFO");
                break;
        }
    }
}
