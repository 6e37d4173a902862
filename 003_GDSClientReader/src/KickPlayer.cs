/*
 * Handles a kick from the server. It sends the client's state back to eGodLogin, logs the kick
 * type, and then shows a one-button popup whose text and action depend on the kick type. GM-tool,
 * data-change and server-shutdown kicks quit the application, while a duplicated connection resets
 * the game.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;

[GameCommand(S2C.KickPlayer)]
public class KickPlayer : GameCommand<S2C_KickPlayer>
{
    public KickPlayer()
    {
    }

    protected override bool Ready(TcpClientSession session, S2C_KickPlayer data)
    {
        return true;
    }

    protected override void Run(TcpClientSession session, S2C_KickPlayer data)
    {
        // If the network manager singleton is missing, the state change is skipped, but the log
        // and the popup still follow.
        if (ClientNetworkManager.GetInstance() != null)
        {
            // 세션 끊는 처리
            ClientNetworkManager.GetInstance().SetNextState((int)GameState.eGodLogin, -1);
        }

        MonoSingleton<ZENNOBEX_Mist>.instance.Log_UserKick((int)data.kick_type);

        string desc = null;
        string title = null;

        EventDelegate.Callback callback = null;
        // For any kick type not listed, title, desc and callback stay null, and the popup is still
        // requested with those nulls.
        switch (data.kick_type)
        {
            case EnumKickType.KickType_GMTool:
            case EnumKickType.KickType_DataChange:
                title = Localization.Get("POP_TITLE_CONNECTION_GAME");
                desc = Localization.Get("POP_EXPLIAN_CONNECTION_GAME");
                callback = new EventDelegate.Callback(Application.Quit);
                break;
            case EnumKickType.KickType_ServerShutDown:
                title = Localization.Get("POP_TITLE_CONNECTION_GAME");
                desc = Localization.Get("POP_DESC_SERVER_DOWN");
                callback = new EventDelegate.Callback(Application.Quit);
                break;
            case EnumKickType.KickType_DuplicatedConnect:
                title = Localization.Get("POP_TITLE_CONNECTION_GAME");
                desc = Localization.Get("POP_DESC_OVERLAP_RESTART");
                callback = new EventDelegate.Callback(MonoSingleton<UI_Manager>.instance.ResetGame);
                break;
        }

        // 팝업에서 액션 발생시 킥플레이어 팝업 띄우기 스킵
        MonoSingleton<UI_Manager>.instance.isKick = true;
        // The same callback fills all three callback slots, so each of them leads to the same quit
        // or reset.
        MonoSingleton<UI_Manager>.instance.SetPopUpInfo(title, desc, UI_Window_PopUp.EPopUpBtn.OneBtn, callback, callback, callback);
    }
}
