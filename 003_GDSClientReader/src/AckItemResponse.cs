/*
 * Forwards item responses to the lobby's protocol handler: equip, unequip, sell, append, update,
 * occupy, class change and use. Every class has a Ready that returns true and a Run that checks
 * LobbyManager.GetInstance() for null. Run then calls the matching Process_ method with the
 * payload unchanged, and otherwise logs an error naming the command. None of them reads a result
 * code, so success and failure are both left to the handler.
 */
using Mist.Common;
using SuperSocket.ClientEngine;
using UnityEngine;

[GameCommand(2101)]
public class NetCommand_EquipItem : GameCommand<S2C_EquipItem>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_EquipItem data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_EquipItem data)
    {
        // This guard tests only that an instance exists, whereas the friend commands call
        // LobbyManager.IsValid.
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_EquipItem(data);
        }
        else
        {
            // The log text names the command, and it is the only trace left of a dropped item
            // response.
            Debug.LogError("[ProtocolHandler] ==> NetCommand_EquipItem , LobbyManager == null");
        }
    }

}

/// <summary>
/// Command 2102 mirrors equip, sending S2C_UnEquipItem to Process_UnEquipItem.
/// </summary>
[GameCommand(2102)]
public class NetCommand_UnEquipItem : GameCommand<S2C_UnEquipItem>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_UnEquipItem data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_UnEquipItem data)
    {
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_UnEquipItem(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_UnEquipItem , LobbyManager == null");
        }
    }

}

/// <summary>
/// For command 2103 the handler method name is plural, Process_SellItems, while the payload is
/// S2C_SellItem.
/// </summary>
[GameCommand(2103)]
public class NetCommand_SellItem : GameCommand<S2C_SellItem>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_SellItem data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_SellItem data)
    {
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_SellItems(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_SellItem , LobbyManager == null");
        }
    }

}
/// <summary>
/// Command 2108 forwards S2C_AppendItem. Run does not look inside the payload, so whatever it holds
/// is read only by Process_AppendItem.
/// </summary>
[GameCommand(2108)]
public class NetCommand_AppendItem : GameCommand<S2C_AppendItem>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_AppendItem data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_AppendItem data)
    {
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_AppendItem(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_AppendItem , LobbyManager == null");
        }
    }

}
/// <summary>
/// Command 2110 forwards S2C_UpdateItem the same way, with the same null guard and error log.
/// </summary>
[GameCommand(2110)]
public class NetCommand_UpdateItem : GameCommand<S2C_UpdateItem>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_UpdateItem data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_UpdateItem data)
    {
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_UpdateItem(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_UpdateItem , LobbyManager == null");
        }
    }

}

/// <summary>
/// Command 2210 falls outside the 2100 range used by the other classes here, but it is still sent
/// to the lobby handler, not GameController.
/// </summary>
[GameCommand(2210)]
public class NetCommand_GetOccupyItem : GameCommand<S2C_GetOccupyItem>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_GetOccupyItem data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_GetOccupyItem data)
    {
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_GetOccupyItem(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_GetOccupyItem , LobbyManager == null");
        }
    }

}

/// <summary>
/// Command 2111 passes S2C_ChangeItemClass to Process_ChangeItemClass.
/// </summary>
[GameCommand(2111)]
public class NetCommand_ChangeItemClass : GameCommand<S2C_ChangeItemClass>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_ChangeItemClass data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_ChangeItemClass data)
    {
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_ChangeItemClass(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_ChangeItemClass , LobbyManager == null");
        }
    }

}

/// <summary>
/// Command 2112 is handled only in the lobby, so if no lobby instance exists the message is dropped
/// after an error log.
/// </summary>
[GameCommand(2112)]
public class NetCommand_UseItem : GameCommand<S2C_UseItem>
{
    [Code(GameCommandCode.Protocol)]
    protected override bool Ready(TcpClientSession session, S2C_UseItem data)
    {
        return true;
    }

    [Code(GameCommandCode.Protocol)]
    protected override void Run(TcpClientSession session, S2C_UseItem data)
    {
        if (LobbyManager.GetInstance() != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_UseItem(data);
        }
        else
        {
            Debug.LogError("[ProtocolHandler] ==> NetCommand_UseItem , LobbyManager == null");
        }
    }

}
