/*
 * Shows one train-grade tab in the train center window. It shows the grade name and an
 * occupant/max-room count, taken from the lobby's train center and the game DB. Select toggles a
 * selection marker, and a click hands the tab's grade to the main window.
 */
using UnityEngine;

public class UI_TrainCenterTab : MonoBehaviour 
{
    public UI_Window_TrainCenter TrainCenterMain;
    public GDE_TrainGrade eTrainGrade;

    public GameObject Selected;

    public UISprite TrainIcon;
    public UILabel TrainName;
    public UILabel TrainSeatCount;

    bool _Init = false;

    void Start()
    {

    }

    public void Init()
    {
        if (!_Init)
        {
            SetTrainCenterInfo();
        }
    }

    public void SetTrainCenterInfo()
    {
        // The grade is converted to its server form before the occupant lookup.
        int OccupantCnt = LobbyManager.GetInstance().GetTrainCenter().GetOccupantCount(LobbyManager.GetInstance().GetTrainCenter().ConvertTrainGradetoServerData(eTrainGrade));

        TrainName.text = UI_Helper.GetUIText_TrainGrade(eTrainGrade);
        // E.g. 3 occupants with MaxRoom 8 shows "3/8", with the 8 wrapped in the [ffaa00] colour
        // tag.
        TrainSeatCount.text = string.Format("{0}/[ffaa00]{1}[-]", OccupantCnt, GameDB.GetInstance().FindTrainCenter(eTrainGrade).MaxRoom);
        Selected.SetActive(false);
    }

    public void Select(bool bTrue)
    {
        Selected.SetActive(bTrue);
    }

    public void ClickTab()
    {
        TrainCenterMain.SelectTab(eTrainGrade);
    }
}
