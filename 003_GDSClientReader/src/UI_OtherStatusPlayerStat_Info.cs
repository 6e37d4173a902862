/*
 * Writes four summary stats of a given player description: average attack, defense, max HP and max
 * stamina. They are computed by a new PlayerStatCalculator and formatted with no unit.
 */
using UnityEngine;


public class UI_OtherStatusPlayerStat_Info : MonoBehaviour
{
    public UILabel AP_Value_Simple;    // 약식 평균 공격력
    public UILabel DP_Value_Simple;    // 약식 방어력
    public UILabel HP_Value_Simple;    // 약식 체력
    public UILabel ST_Value_Simple;    // 약식 스테미나

    public void Refresh_Simple(PlayerDesc desc)
    {
        PlayerStatCalculator stat = new PlayerStatCalculator(desc, false);

        AP_Value_Simple.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.None, stat.AP_Avg);
        DP_Value_Simple.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.None, stat.DP);
        HP_Value_Simple.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.None, stat.HP_Max);
        ST_Value_Simple.text = UI_Helper.MakeUnitString(UI_Helper.UnitType.None, stat.Stamina_Max);
    }
}
