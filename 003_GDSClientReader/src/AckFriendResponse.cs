/*
 * Each class here receives one friend-related server response, tagged by a command number from
 * 2500 to 2508, and passes the payload unchanged to the matching Process_ method on the lobby's
 * protocol handler. Every Ready returns true, so no payload is checked here. Each Run first calls
 * LobbyManager.IsValid. If the lobby is not valid, the payload is dropped and only an error is
 * logged, so these responses take effect only while the lobby is valid.
 */
using Mist.Common;
using SuperSocket.ClientEngine;
using UnityEngine;

/// <summary>
/// Command 2504 carries S2C_LoadFriendList.
/// </summary>
[GameCommand(2504)]
public class NetCommand_LoadFriendList : GameCommand<S2C_LoadFriendList>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_LoadFriendList data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_LoadFriendList data)
    {
        // IsValid is tested before GetInstance, so the handler chain is only reached while the
        // lobby manager is valid.
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_LoadFriendList(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_LoadFriendList , LobbyManager == null");
        }
    }
}

/// <summary>
/// Command 2500 is for S2C_LoadRecommandFriendList. The class and handler keep the Recommand
/// spelling of the message type, so searches for it must use that spelling.
/// </summary>
[GameCommand(2500)]
public class NetCommand_LoadRecommandFriendList : GameCommand<S2C_LoadRecommandFriendList>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_LoadRecommandFriendList data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_LoadRecommandFriendList data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_LoadRecommandFriendList(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_LoadRecommandFriendList , LobbyManager == null");
        }
    }
}

/// <summary>
/// Command 2502 is handled the same way, and S2C_LoadFriendInviteList is forwarded as received.
/// </summary>
[GameCommand(2502)]
public class NetCommand_LoadFriendInviteList : GameCommand<S2C_LoadFriendInviteList>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_LoadFriendInviteList data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_LoadFriendInviteList data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_LoadFriendInviteList(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_LoadFriendInviteList , LobbyManager == null");
        }
    }
}

/// <summary>
/// Command 2501 forwards S2C_InviteFriend. Run does not inspect it, so any result code inside it is
/// left for Process_InviteFriend to read.
/// </summary>
[GameCommand(2501)]
public class NetCommand_InviteFriend : GameCommand<S2C_InviteFriend>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_InviteFriend data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_InviteFriend data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_InviteFriend(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_InviteFriend , LobbyManager == null");
        }
    }
}

/// <summary>
/// Command 2503, like the other friend commands here, has no result check, while the challenge
/// responses elsewhere in the client test res before forwarding.
/// </summary>
[GameCommand(2503)]
public class NetCommand_ReplyFriendInvite : GameCommand<S2C_ReplyFriendInvite>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_ReplyFriendInvite data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_ReplyFriendInvite data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_ReplyFriendInvite(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_ReplyFriendInvite , LobbyManager == null");
        }
    }
}

/// <summary>
/// Command 2505 forwards S2C_DeleteFriend, and the command is logged only in the invalid-lobby
/// branch.
/// </summary>
[GameCommand(2505)]
public class NetCommand_DeleteFriend : GameCommand<S2C_DeleteFriend>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_DeleteFriend data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_DeleteFriend data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_DeleteFriend(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_DeleteFriend , LobbyManager == null");
        }
    }
}

/// <summary>
/// Command 2506 forwards the single gift payload to Process_SendFriendGift.
/// </summary>
[GameCommand(2506)]
public class NetCommand_SendFriendGift : GameCommand<S2C_SendFriendGift>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_SendFriendGift data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_SendFriendGift data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_SendFriendGift(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_SendFriendGift , LobbyManager == null");
        }
    }
}

/// <summary>
/// Command 2508 carries S2C_SendFriendGiftAll, but the handler method is Process_SendAllFriendGift,
/// so the message and handler names put their words in a different order.
/// </summary>
[GameCommand(2508)]
public class NetCommand_SendAllFriendGift : GameCommand<S2C_SendFriendGiftAll>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_SendFriendGiftAll data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_SendFriendGiftAll data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_SendAllFriendGift(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_SendFriendGift , LobbyManager == null");
        }
    }
}



/// <summary>
/// Command 2507 forwards a search result. The numbers in this file are not in class order, so the
/// GameCommand value, not the position of a class, identifies each one.
/// </summary>
[GameCommand(2507)]
public class NetCommand_SearchFriend : GameCommand<S2C_SearchFriend>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_SearchFriend data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_SearchFriend data)
    {
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_SearchFriend(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_SendFriendGift , LobbyManager == null");
        }
    }
}
