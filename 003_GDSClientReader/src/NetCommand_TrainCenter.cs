/*
 * Routes each Train Center reply or push to a ProtocolHandler, with one GameCommand subclass per
 * S2C message. Each Run asks TrainCenterCommand for a handler and drops the message when none is
 * available. Otherwise it forwards the payload unchanged. Ship-screen replies need the lobby, the
 * duel end and abandon need a running stage, and cabin results go to whichever is up, with the
 * lobby tried first. Only two commands do more than forward: a duel refused for want of tickets
 * also opens a popup, and a successful ticket reset charges gems and refills the tickets locally
 * before forwarding.
 */
using Mist.Common;
using SuperSocket.ClientEngine;
using TreasureDiscoveryShipData = Mist.TreasureDiscoveryShipData;

/// <summary>
/// The Train Center's replies and pushes (2702-2718), one command each. Each hands its payload to the
/// ProtocolHandler's Process_TrainCenter_* method, which checks the result itself: the lobby's for the
/// ship screens, the stage's for the fight's end, and whichever is up for the cabin requests that the
/// stage sends after a won fight.
/// </summary>
public static class TrainCenterCommand
{
    /// <summary>
    /// Null whenever the lobby manager is not valid, e.g. while a stage scene is running; every
    /// lobby-only command then drops its message without touching any state.
    /// </summary>
    public static ProtocolHandler Lobby()
    {
        return LobbyManager.IsValid() ? LobbyManager.GetInstance().GetProtocolHandler() : null;
    }

    /// <summary>
    /// Null unless a GameController exists, so replies meant for a fight are dropped once the
    /// player is back in the lobby.
    /// </summary>
    public static ProtocolHandler Stage()
    {
        return GameController.IsValid() ? GameController.GetInstance().GetProtocolHandler() : null;
    }

    /// <summary>
    /// Prefers the lobby: when both managers are valid the lobby's handler gets the message, and
    /// the stage's gets it only when the lobby's is null. Null if neither exists.
    /// </summary>
    public static ProtocolHandler Either()
    {
        return Lobby() ?? Stage();
    }
}

[GameCommand(S2C.EnterTreasureDiscoveryShipSystemResponse)]
public class NetCommand_TrainCenterEnterSystem : GameCommand<S2C_EnterTreasureDiscoveryShipSystemResponse>
{
    protected override void Run(TcpClientSession session, S2C_EnterTreasureDiscoveryShipSystemResponse data)
    {
        // Lobby-only. If this reply arrives while no lobby is valid, it is lost without any
        // change.
        ProtocolHandler h = TrainCenterCommand.Lobby();
        if (h != null) h.Process_TrainCenter_EnterSystem(data);
    }
}

[GameCommand(S2C.RefreshTDSPrefaceInfo)]
public class NetCommand_TrainCenterRefreshSystem : GameCommand<S2C_RefreshTDSPrefaceInfo>
{
    protected override void Run(TcpClientSession session, S2C_RefreshTDSPrefaceInfo data)
    {
        ProtocolHandler h = TrainCenterCommand.Lobby();
        if (h != null) h.Process_TrainCenter_RefreshSystem(data);
    }
}

[GameCommand(S2C.EnterDiscoveryShipResponse)]
public class NetCommand_TrainCenterEnterShip : GameCommand<S2C_EnterDiscoveryShipResponse>
{
    protected override void Run(TcpClientSession session, S2C_EnterDiscoveryShipResponse data)
    {
        ProtocolHandler h = TrainCenterCommand.Lobby();
        if (h != null) h.Process_TrainCenter_EnterShip(data);
    }
}

[GameCommand(S2C.RefreshDiscoveryShipInfoList)]
public class NetCommand_TrainCenterRefreshShip : GameCommand<S2C_RefreshDiscoveryShipInfoList>
{
    protected override void Run(TcpClientSession session, S2C_RefreshDiscoveryShipInfoList data)
    {
        ProtocolHandler h = TrainCenterCommand.Lobby();
        if (h != null) h.Process_TrainCenter_RefreshShip(data);
    }
}

[GameCommand(S2C.ExitDiscoveryShipResponse)]
public class NetCommand_TrainCenterExitShip : GameCommand<S2C_ExitDiscoveryShipResponse>
{
    protected override void Run(TcpClientSession session, S2C_ExitDiscoveryShipResponse data)
    {
        ProtocolHandler h = TrainCenterCommand.Lobby();
        if (h != null) h.Process_TrainCenter_ExitShip(data);
    }
}

/// <summary>A refusal for want of tickets gets the same popup as the lobby's own ticket check.</summary>
[GameCommand(S2C.RequestDuel)]
public class NetCommand_TrainCenterRequestDuel : GameCommand<S2C_RequestDuel>
{
    protected override void Run(TcpClientSession session, S2C_RequestDuel data)
    {
        ProtocolHandler h = TrainCenterCommand.Lobby();
        // Without a lobby neither the handler nor the popup runs, so a refusal that reaches a
        // stage shows nothing.
        if (h == null) return;
        // The handler runs first, so the ticket popup opens after whatever the handler shows for
        // the refusal.
        h.Process_TrainCenter_RequestDuel(data);
        // Only this one result code gets the ticket popup; any other refusal is left to the
        // handler alone.
        if (data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket)
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughtTrainTicket, 0);
    }
}

[GameCommand(S2C.EndDuel)]
public class NetCommand_TrainCenterEndDuel : GameCommand<S2C_EndDuel>
{
    protected override void Run(TcpClientSession session, S2C_EndDuel data)
    {
        // The end of a fight matters only to the stage; with no GameController the reply is
        // dropped.
        ProtocolHandler h = TrainCenterCommand.Stage();
        if (h != null) h.Process_TrainCenter_EndDuel(data);
    }
}

[GameCommand(S2C.AbandonDuel)]
public class NetCommand_TrainCenterAbandonDuel : GameCommand<S2C_AbandonDuel>
{
    protected override void Run(TcpClientSession session, S2C_AbandonDuel data)
    {
        ProtocolHandler h = TrainCenterCommand.Stage();
        if (h != null) h.Process_TrainCenter_AbandonDuel(data);
    }
}

[GameCommand(S2C.OccupyShipCabin)]
public class NetCommand_TrainCenterOccupyShipCabin : GameCommand<S2C_OccupyShipCabin>
{
    protected override void Run(TcpClientSession session, S2C_OccupyShipCabin data)
    {
        // Cabin results can arrive while the stage is still up after a won fight, which is why
        // Either is used rather than Lobby.
        ProtocolHandler h = TrainCenterCommand.Either();
        if (h != null) h.Process_TrainCenter_OccupyShipCabin(data);
    }
}

[GameCommand(S2C.PlunderShipCabin)]
public class NetCommand_TrainCenterPlunderShipCabin : GameCommand<S2C_PlunderShipCabin>
{
    protected override void Run(TcpClientSession session, S2C_PlunderShipCabin data)
    {
        ProtocolHandler h = TrainCenterCommand.Either();
        if (h != null) h.Process_TrainCenter_PlunderShipCabin(data);
    }
}

[GameCommand(S2C.SeizeShipCabin)]
public class NetCommand_TrainCenterSeizeShipCabin : GameCommand<S2C_SeizeShipCabin>
{
    protected override void Run(TcpClientSession session, S2C_SeizeShipCabin data)
    {
        ProtocolHandler h = TrainCenterCommand.Either();
        if (h != null) h.Process_TrainCenter_SeizeShipCabin(data);
    }
}

[GameCommand(S2C.GetOccupantInfo)]
public class NetCommand_TrainCenterGetOccupantInfo : GameCommand<S2C_GetOccupantInfo>
{
    protected override void Run(TcpClientSession session, S2C_GetOccupantInfo data)
    {
        ProtocolHandler h = TrainCenterCommand.Lobby();
        if (h != null) h.Process_TrainCenter_GetOccupantInfo(data);
    }
}

[GameCommand(S2C.GetBlackList)]
public class NetCommand_TrainCenterGetBlackList : GameCommand<S2C_GetBlackList>
{
    protected override void Run(TcpClientSession session, S2C_GetBlackList data)
    {
        ProtocolHandler h = TrainCenterCommand.Lobby();
        if (h != null) h.Process_TrainCenter_GetBlackList(data);
    }
}

/// <summary>
/// The reply carries no totals, so a reset is applied here as the popup offered it before the windows
/// refresh: TrainTicketResetGem gems (free gems first) for TrainTicketMax tickets.
/// </summary>
[GameCommand(S2C.ResetShipTicket)]
public class NetCommand_TrainCenterResetTicket : GameCommand<S2C_ResetShipTicket>
{
    protected override void Run(TcpClientSession session, S2C_ResetShipTicket data)
    {
        ProtocolHandler h = TrainCenterCommand.Lobby();
        // With no lobby, neither the local charge below nor the handler call happens.
        if (h == null) return;
        PlayerData pd = PlayerData.gPlayerData;
        // A failed reset changes no local totals, but the handler still receives the reply below.
        // A null PlayerData also skips the charge.
        if (data.res == NetResult.NR_OK && pd != null)
        {
            int cost = GameDB.GetInstance().TrainTicketResetGem;
            int gem = pd.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem, true);
            // Worked case with cost 50. With 30 free gems, Gem becomes max(0, 30-50)=0 and CashGem
            // loses max(0, 50-30)=20. With 80 free gems, Gem becomes 30 and CashGem loses max(0,
            // 50-80)=0.
            pd.SetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem, System.Math.Max(0, gem - cost));
            // CashGem is reduced only by the part of the cost that the free gems could not cover.
            pd.SetPlayerCurrency(GDE_PriceType.GDE_PriceType_CashGem, pd.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_CashGem, true) - System.Math.Max(0, cost - gem));
            // The tickets are set to the full amount rather than raised, so a reset with tickets
            // left still ends at TrainTicketMax.
            pd.PlayerInfo.TrainBattery = GameDB.GetInstance().TrainTicketMax;
        }
        // Runs after the local update, so the handler and any window it refreshes read the new gem
        // and ticket counts. On a failed result it runs with the totals untouched.
        h.Process_TrainCenter_ResetTrainTicket(data);
    }
}
