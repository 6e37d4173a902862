/*
 * Moves a marker along a difficulty bar to show how the party compares with a stage. The party's
 * power is the sum of the DP values of the main character and the two characters GameDB pairs with
 * it. That sum is compared against the stage's RecommandPlayerLv, and the marker is placed in one
 * of the bar's equal segments. The bar's world position and scale are first converted into the
 * marker parent's local space, so the result can be written directly as localPosition.
 */
using UnityEngine;

public class UI_Diff_forStageDesc : MonoBehaviour {

    [SerializeField]
    private UISprite Bar;
    [SerializeField]
    private UISprite CurIndicator;

    /// <summary>
    /// The bar is divided into this many equal segments. Only boundaries 1 to 5 are ever used as
    /// marker positions.
    /// </summary>
    private int StageGradeCount = 6;

    public void Indicate_LevelOfDifficulty(int StageID, GDE_StageMode CurStageMode) {
        // A character that isn't loaded in the lobby, or has no stat calculator, adds 0 to the
        // party's power.
        float Player01DP = 0.0f;
        float Player02DP = 0.0f;
        float Player03DP = 0.0f;

        GDS_ClientDefine.GDS_Stage DB_Result = GameDB.GetInstance().FindStage(StageID, CurStageMode);

        NetworkData.PlayerInfo gPlayerInfo = PlayerData.gPlayerData.PlayerInfo;

        GDE_ClassType _player01 = (GDE_ClassType)gPlayerInfo.MainCharacterID;
        GDE_ClassType _player02 = GameDB.GetInstance().Get_SecondCharacter(_player01);
        GDE_ClassType _player03 = GameDB.GetInstance().Get_ThirdCharacter(_player01);

        // 이값으로 검사를 진행한다.
        LobbyCharacter _pPlayer01 = LobbyManager.GetInstance().GetLobbyCharacter(_player01);
        if (_pPlayer01 != null) {
            PlayerStatCalculator pStatCaculator = _pPlayer01.GetStatCalculator();
            if (pStatCaculator == null) Player01DP = 0.0f;
            else Player01DP = pStatCaculator.DP;
        }

        LobbyCharacter _pPlayer02 = LobbyManager.GetInstance().GetLobbyCharacter(_player02);
        if (_pPlayer02 != null) {
            PlayerStatCalculator pStatCaculator = _pPlayer02.GetStatCalculator();
            if (pStatCaculator == null) Player02DP = 0.0f;
            else Player02DP = pStatCaculator.DP;
        }

        LobbyCharacter _pPlayer03 = LobbyManager.GetInstance().GetLobbyCharacter(_player03);
        if (_pPlayer03 != null) {
            PlayerStatCalculator pStatCaculator = _pPlayer03.GetStatCalculator();
            if (pStatCaculator == null) Player03DP = 0.0f;
            else Player03DP = pStatCaculator.DP;
        }

        float _CombatPower;
        _CombatPower = Player01DP + Player02DP + Player03DP;

        // Dividing the bar's world scale by the parent's world scale gives the bar's scale in the
        // marker parent's units. Multiplying it by the widget width then gives the bar's length in
        // that same space.
        Vector3 BarScale = Bar.transform.lossyScale;
        Transform IndicatorParent = CurIndicator.transform.parent;
        Vector3 BarPos = IndicatorParent.InverseTransformPoint(Bar.transform.position);
        BarScale.x /= IndicatorParent.lossyScale.x;

        float BarWidth = BarScale.x * Bar.width;
        Vector3 CurBarScale = CurIndicator.transform.localScale;

        // This is the marker's own width in parent space. Half of it is added below, so the marker
        // sits just to the right of the chosen boundary instead of centred on it.
        float CurIndicatorScale = CurBarScale.x * CurIndicator.width;

        // This is the left edge in the indicator parent's local space, the same space as the
        // localPosition the result is written to.
        float TargetBarWidth = BarPos.x - (BarWidth / 2.0f);

        float BarGradeWidth = BarWidth / StageGradeCount;

        float SettedXCoord;

        // Higher power moves the marker left. The bands, as multiples of RecommandPlayerLv, are:
        // above 1.2 goes to boundary 1; 1.1 to 1.2 goes to boundary 2; 1.0 to 1.1 goes to 3; 0.9
        // up to but not including 1.0 goes to 4; below 0.9 goes to 5. Values exactly on 1.1 fall
        // into the earlier branch. Example: level 100, power 115, bar 600 wide centred at 0,
        // marker 20 wide, gives grade width 100 and x = 10 + (-300) + 200 = -90.
        if ((DB_Result.RecommandPlayerLv * 1.2) < _CombatPower) {
            SettedXCoord = (CurIndicatorScale / 2.0f) + ((TargetBarWidth) + (BarGradeWidth));
            CurIndicator.transform.localPosition = new Vector3(SettedXCoord, CurIndicator.transform.localPosition.y, CurIndicator.transform.localPosition.z);
        } else if((DB_Result.RecommandPlayerLv * 1.1 <= _CombatPower) && (DB_Result.RecommandPlayerLv * 1.2) >= _CombatPower) {
            SettedXCoord = (CurIndicatorScale / 2.0f) + ((TargetBarWidth) + (BarGradeWidth * 2));
            CurIndicator.transform.localPosition = new Vector3(SettedXCoord, CurIndicator.transform.localPosition.y, CurIndicator.transform.localPosition.z);
        } else if ((DB_Result.RecommandPlayerLv * 1 <= _CombatPower) && (DB_Result.RecommandPlayerLv * 1.1) >= _CombatPower) {
            SettedXCoord = (CurIndicatorScale / 2.0f) + ((TargetBarWidth) + (BarGradeWidth * 3));
            CurIndicator.transform.localPosition = new Vector3(SettedXCoord, CurIndicator.transform.localPosition.y, CurIndicator.transform.localPosition.z);
        } else if ((DB_Result.RecommandPlayerLv * 0.9 <= _CombatPower) && (DB_Result.RecommandPlayerLv * 1) > _CombatPower) {
            SettedXCoord = (CurIndicatorScale / 2.0f) + ((TargetBarWidth) + (BarGradeWidth * 4));
            CurIndicator.transform.localPosition = new Vector3(SettedXCoord, CurIndicator.transform.localPosition.y, CurIndicator.transform.localPosition.z);
        } else if ((DB_Result.RecommandPlayerLv * 0.9) > _CombatPower) {
            SettedXCoord = (CurIndicatorScale / 2.0f) + ((TargetBarWidth) + (BarGradeWidth * 5));
            CurIndicator.transform.localPosition = new Vector3(SettedXCoord, CurIndicator.transform.localPosition.y, CurIndicator.transform.localPosition.z);
        }
    }
}
