/*
 * Shows a lobby world map for the PVP, infinite-challenge and raid modes. Each Go method checks
 * that mode's UI_OpenContents gate. If the gate allows entry, it requests the player's own info
 * for the mode and rank page 0; otherwise it shows a popup with the required level. Refresh
 * cascades to the three gates after the base refresh.
 */
using UnityEngine;

using NetworkData;

public class UI_Window_ChallengeStageSelect : UI_WindowLobbyBase
{
    public UI_OpenContents Pvp;
    public UI_OpenContents IfC;
    public UI_OpenContents Raid;

    public void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.ChallengeWorldMap);
    }

    public override void OpenWindow()
    {
        base.OpenWindow();
        Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();

        Pvp.Refresh();
        IfC.Refresh();
        Raid.Refresh();
    }

    public void GoPVP()
    {
        // Without a LobbyManager the button does nothing.
        LobbyManager lobby = LobbyManager.GetInstance();
        if (lobby == null)
            return;

        if (Pvp.IsEnter() == true)
        {
            lobby.GetProtocolHandler().ReqMyPVPInfo();
            lobby.GetProtocolHandler().ReqChallengeRankInfo(ChallengeDungeonType.PVP, 0);
        }
        else
        {
           // PVP uses a predefined popup type with the level argument, while the other two modes
           // build their title and text from localization keys.
           MonoSingleton<UI_Manager>.instance.SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTeamLv, Pvp.GetReqLv());
        }
    }

    public void GoInfiniteChallenge()
    {
        LobbyManager lobby = LobbyManager.GetInstance();
        if (lobby == null)
            return;

        if (IfC.IsEnter() == true)
        {
            lobby.GetProtocolHandler().ReqMyIfCInfo();
            lobby.GetProtocolHandler().ReqChallengeRankInfo(ChallengeDungeonType.IfC, 0);
        }
        else
        {
            MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("NAME_TIMEATTACK_1"), string.Format(Localization.Get("POP_DESC_OPENCONTENTS"), IfC.GetReqLv()));
        }
    }

    public void GoBossRaid()
    {
        LobbyManager lobby = LobbyManager.GetInstance();
        if (lobby == null)
            return;

        if (Raid.IsEnter() == true)
        {
            lobby.GetProtocolHandler().ReqMyRaidInfo();
            lobby.GetProtocolHandler().ReqChallengeRankInfo(ChallengeDungeonType.Raid, 0);
        }
        else
        {
            MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("NAME_MODE_SOLORAID"), string.Format(Localization.Get("POP_DESC_OPENCONTENTS"), Raid.GetReqLv()));
        }
    }
}
