/*
 * Room detail panel that shows a character through its dummy and starts a fight from the selected
 * tab. SetParams resets the tabs to the first one before passing the parameters on.
 */
using UnityEngine;

public class UI_TrainCenter_RoomDetailInfo : MonoBehaviour
{
    public UI_DummyCharacter Dummy;
    public UI_Tabs Tabs;

    public void SetParams(params object[] ParamList)
    {
        Tabs.Select(0);

        Dummy.SetParams(ParamList);
    }

    public void Refresh()
    {
        Dummy.Refresh();
    }

    public void Clear()
    {
        Dummy.Clear();
    }

    public void GotoFight()
    {
        if (LobbyManager.GetInstance().GetTrainCenter().CheckTrainTicket())
        {
            // The tab index is cast directly to the fight type, so the tab order must match that
            // enum. Occupy goes through the ReadyTrainOccupy popup, whose OK sends the duel
            // request; other types send it at once.
            PlayerData.gPlayerData.TrainCenter_FightType = (PlayerData.ETrainCenter_FightType)Tabs.GetSelectedIndex();
            if (PlayerData.gPlayerData.TrainCenter_FightType == PlayerData.ETrainCenter_FightType.eTrainCenter_Occupy)
            {
                LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.ReadyTrainOccupy, 0);
            }
            else
                LobbyManager.GetInstance().GetProtocolHandler().Send_TrainCenter_RequestDuel();
        }
    }

    public void GoBack()
    {
        this.gameObject.SetActive(false);
    }
}
