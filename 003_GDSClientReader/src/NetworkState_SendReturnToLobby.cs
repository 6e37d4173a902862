/*
 * Runs one state of the network state machine that sends a return-to-lobby request, carrying the
 * locally stored notice and event sequences, and then waits behind a preloader. While it waits,
 * OnUpdate shows a wait message after 7 seconds and moves to state 301 after 14 seconds. When the
 * response arrives, a success result rebuilds player data and missions and moves to state 100, and
 * any other result shows an error. In either case the notice list is then synced against the local
 * notice sequence.
 */
using UnityEngine;
using Mist.Common;

public class NetworkState_SendReturnToLobby : NetworkFSMState
{
    const int WAIT_SHOW_MSG = 7;
    const int WAIT_TIME_OUT = 14;
    /// <summary>
    /// Seconds since OnEnter, compared against the two thresholds, which are also in seconds.
    /// </summary>
    float _ElaspedTime = 0.0f;
    bool _bConnected = false;

    public NetworkState_SendReturnToLobby(NetworkFSM Machine) : base(Machine, 10)
    {
    }

    public override void OnEnter()
    {
       _GetNetworkMgr().FSM_ShowPreloader();
        _ElaspedTime = 0.0f;
        C2S_ReturnToLobby req = new C2S_ReturnToLobby();
        req.notice_sequence = MonoSingleton<LocalDataManager>.instance.NotiID_Get();
        req.event_sequence = MonoSingleton<LocalDataManager>.instance.EventID_Get();
        _GetNetworkMgr().Send<C2S_ReturnToLobby>(C2S_Protocol.C2S_ReturnToLobby, req);
    }

    public override void OnUpdate()
    {
        // Unscaled time keeps the timeout running even when Time.timeScale is reduced or zero.
        _ElaspedTime += Time.unscaledDeltaTime;

        // The timeout is checked first, so past 14 seconds the state transitions instead of
        // showing the message again; between 7 and 14 seconds the wait message is requested on
        // every frame.
        if (_ElaspedTime > WAIT_TIME_OUT)
        {
            _GetNetworkMgr().SetNextState(301, ID);
        }else if (_ElaspedTime > WAIT_SHOW_MSG)
        {
            _GetNetworkMgr().FSM_ShowWaitMsg();
        }
        
    }

    public override void OnExit()
    {
        _GetNetworkMgr().FSM_HideWaitMsg();
        _GetNetworkMgr().FSM_HidePreloader();
    }

    public void WaitDone_ProcessUserInfo_ReturnToLobby(S2C_GetPlayerInfoResponse Data)
    {
        if (Data.res == NetResult.NR_OK)
        {
            LobbyManager.GetInstance().GetProtocolHandler().CreatePlayerDataFromServer(Data, Data.newtorkplayerid);
            
            for (int i = 0; i < Data.mission_info_list.Count; ++i)
            {
                MissionManager.GetInstance().Update_MissionInfo(Data.mission_info_list[i]);
            }

            if (MissionManager.IsValid())
            {
                MissionManager.GetInstance().ProcessClientMissionUpdate();
            }

            // Notification for newly received Mail
            LobbyManager.GetInstance().GetProtocolHandler().Send_NotifyNewMail();

            //Mist SDK Game Review : popup the ui. 
            MonoSingleton<ZENNOBEX_Mist>.instance.ShowGameReview();
            
            _GetNetworkMgr().SetNextState(100, -1);
        }
		else if (Data.res == NetResult.NR_BlockPlayer)
        {			
            _GetNetworkMgr().ShowNetError(Data.res, "ReturnToLobby", null);
        }
        else {
            // 메세지창만 띄워줍니다. 확인 버튼으로 리셋 버튼을 처리 합니다.
            _GetNetworkMgr().ShowNetError(Data.res, "ReturnToLobby", null);
        }


        if (Data.notice_sequence != MonoSingleton<LocalDataManager>.instance.NotiID_Get())
        {
            if (PlayerData.gPlayerData.noti_info == null)
            {
                PlayerData.gPlayerData.noti_info = new System.Collections.Generic.List<NetworkData.NotiInfo>();
            }
            // The list is cleared even when the response has no notice list, which leaves it empty
            // and unsaved while the new sequence is still stored below.
            PlayerData.gPlayerData.noti_info.Clear();

            // 수신 데이터에 Noti 내용이 있을 경우만 리스트 전환
            if (Data.notice_info != null && Data.notice_info.list != null)
            {
                for (int i = 0; i < Data.notice_info.list.Count; ++i)
                {
                    PlayerData.gPlayerData.noti_info.Add(new NetworkData.NotiInfo(Data.notice_info.list[i]));
                }
                
                PlayerData.gPlayerData.SaveNotiInfo();
            }


            
            MonoSingleton<LocalDataManager>.instance.NotiID_Set(Data.notice_sequence);
        }
        else  // Noti 정보가 같을 경우
        {
            // 같은 경우는 저장된 data를 load 한다.
            if( PlayerData.gPlayerData.noti_info == null || PlayerData.gPlayerData.noti_info.Count <= 0 )
                PlayerData.gPlayerData.LoadNotiInfo();
        }

    }
}
