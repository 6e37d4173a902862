/*
 * Queues framed, optionally encrypted protobuf requests for one TCP server connection and
 * dispatches the server's replies to command objects found by reflection. Outgoing packets wait in
 * a send list that Update drains each frame. A request listed in the request-reply table holds the
 * list until its matching reply arrives, under a timer that reconnects and finally pauses with a
 * retry prompt. Incoming bytes are split into commands on the socket's event thread, queued under
 * a lock, and executed later inside Update. ConnectSocket must run first to create the session;
 * ReconnectSocket reuses the stored address and port.
 */
using AdaptiveCrypt;
using Mist.Common;
using ProtoBuf;
using SuperSocket.ClientEngine;
using SuperSocket.ClientEngine.Protocol;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security;
using System.Text;
using UnityEngine;

/// <summary>
/// T limits which command classes TryLoadCommands instantiates and registers by their ID.
/// </summary>
public class PacketManager<T> where T : CommandBase
{
    public TcpClientSession TcpSession { get; private set; }
    public bool IsConnect_Session { get{ return TcpSession != null && TcpSession.IsConnected; } }
    /// <summary>
    /// Seconds of unscaled time: once a wait timer drops below this, a wait message shows and a
    /// reconnect starts.
    /// </summary>
    public const float TIME_WAIT = 15f;
    /// <summary>
    /// Keep-alive interval in seconds; it is also reset whenever queued packets are sent, so an
    /// alive message goes out only after 500 seconds with nothing queued.
    /// </summary>
    public const float TIME_ALIVE = 500f;

    public bool UseEncryption { get; internal set; }
    public AdaptiveCryptService AdaptiveCryptService { get; private set; }

    /// <summary>
    /// Set from the socket's Connected event and read by Update_Send to leave Wait_SocketConnect.
    /// </summary>
    public bool IsSuccessConnect = false;

    public string ServerIP;
    public int ServerPort = -1;

    public delegate void EventReconnect();
    private EventHandler OnConnect;
    private EventHandler OnClosed;

    public enum StateID
    {
        Pause,
        Ready,
        Wait,
        Wait_SocketConnect
    }

    public bool ActiveAliveCall = false;
    /// <summary>
    /// Drives Update_Send: only Ready sends, Wait holds the queue for a reply, Wait_SocketConnect
    /// waits for the socket, and Pause does nothing by itself.
    /// </summary>
    private StateID state = StateID.Ready;

    /// <summary>
    /// A linked list so urgent and resent packets can be put at the front.
    /// </summary>
    private LinkedList<PacketNode> PacketQueue_Send = new LinkedList<PacketNode>();
    /// <summary>
    /// Filled by RecivePacket on the socket thread and drained by Update_Recive; enqueue and
    /// dequeue both lock on this queue.
    /// </summary>
    private Queue<BinaryCommandInfo> PacketQueue_Recive = new Queue<BinaryCommandInfo>();

    /// <summary>
    /// The last packet sent; while its WaitProtocol is above 0 and unanswered, the manager stays in
    /// Wait.
    /// </summary>
    private PacketNode CurrPacket = null;
    private S2C_Protocol waitProtocol;
    /// <summary>
    /// Maps a request protocol to the reply that releases the send queue; filled by
    /// InitWaitProtocol.
    /// </summary>
    private Dictionary<C2S_Protocol, S2C_Protocol> ProtocolWaitPair = new Dictionary<C2S_Protocol, S2C_Protocol>();

    /// <summary>
    /// Commands keyed by their ID and matched against each received command's Key.
    /// </summary>
    private Dictionary<int, T> m_CommandDict= new Dictionary<int, T>();
    protected IClientCommandReader<BinaryCommandInfo> CommandReader { get; private set; }
    /// <summary>
    /// One countdown shared by the keep-alive timer and the reply and connect timeouts;
    /// ChangeReciveState overwrites it when entering a wait state.
    /// </summary>
    float WaitTime = 0f;

    public PacketNode GetCurrPacket()
    {
        return CurrPacket;
    }

    /// <summary>
    /// Snapshot of the send list with null entries skipped; the list is new, but it holds the same
    /// PacketNode objects.
    /// </summary>
    public List<PacketNode> GetCopy_PacketQueue_Send()
    {
        List<PacketNode> result = new List<PacketNode>(PacketQueue_Send.Count);
        var node = PacketQueue_Send.First;
        while (null != node)
        {
            PacketNode data = node.Value;
            node = node.Next;
            if (null == data)
            {
                continue;
            }
            result.Add(data);
        }
        return result;
    }

    public PacketManager()
    {
        Init();
    }

    /// <summary>
    /// Uses Unity's unscaled frame time and UI singletons, so it is meant to be called once per
    /// frame; sending runs before receiving.
    /// </summary>
    public void Update()
    {
        Update_Send();
        Update_Recive();
    }

    private void Update_Send()
    {
        switch (state)
        {
            case StateID.Ready:
                {
                    if (PacketQueue_Send.Count > 0)
                    {
                        // With no live session the packets stay queued and a reconnect begins
                        // instead.
                        if (TcpSession == null || !TcpSession.IsConnected)
                        {
                            ReconnectSocket();
                            return;
                        }
                        // Resetting to TIME_ALIVE restarts the keep-alive countdown; a packet that
                        // awaits a reply then replaces this with 30 seconds through
                        // ChangeReciveState.
                        WaitTime = PacketManager<T>.TIME_ALIVE;
                        while (PacketQueue_Send.Count > 0)
                        {
                            CurrPacket = PacketQueue_Send.First.Value;
                            PacketQueue_Send.RemoveFirst();

                            // A null entry ends sending for this frame.
                            if (null == CurrPacket)
                            {
                                return;
                            }

                            // The state changes before Send, so the loop stops right after this
                            // packet and everything behind it waits for the reply.
                            if (CurrPacket.WaitProtocol > 0)
                            {
                                ChangeReciveState(StateID.Wait);
                            }

                            TcpSession.Send(CurrPacket.data, CurrPacket.offset, CurrPacket.length);

                            if (state == StateID.Wait)
                            {
                                break;
                            }
                        }
                    }
                    else if (ActiveAliveCall)
                    {
                        WaitTime -= Time.unscaledDeltaTime;
                        if (WaitTime <= 0f)
                        {
                            // Example: with nothing queued, 500 seconds after the last reset an
                            // empty C2S_ALIVE is put at the front of the queue and sent on the
                            // next frame.
                            Send(C2S_Protocol.C2S_ALIVE, false, true);
                            WaitTime = PacketManager<T>.TIME_ALIVE;
                        }
                    }
                }
                break;
            case StateID.Wait:
                {
                    // There is no packet to wait for, so the queue is released at once.
                    if (null == CurrPacket)
                    {
                        ChangeReciveState(StateID.Ready);
                        return;
                    }

                    WaitTime -= Time.unscaledDeltaTime;
                    // Below zero the manager pauses and asks the user to retry. Between 0 and 15
                    // seconds it shows a wait message and reconnects, which switches to
                    // Wait_SocketConnect with a fresh 30 seconds and puts the unanswered packet
                    // back at the front.
                    if (WaitTime < 0f)
                    {
                        ChangeReciveState(StateID.Pause);
                        MonoSingleton<UI_Manager>.instance.NetUI_OpenRetryConnectToServer();
                    }
                    else if (WaitTime < TIME_WAIT)
                    {
                        MonoSingleton<UI_Manager>.instance.NetUI_ShowWaitMsg();
                        ReconnectSocket();
                    }
                }
                break;
            // Nothing is sent or timed here; leaving this state needs ChangeReciveState,
            // ConnectSocket, ReconnectSocket or a matching reply.
            case StateID.Pause:
                {

                }
                break;

            case StateID.Wait_SocketConnect:
                {
                    // Set by the Connected event; the queue, including any packet ReconnectSocket
                    // put back, is sent from the next frame.
                    if (IsSuccessConnect)
                    {
                        ChangeReciveState(StateID.Ready);
                        return;
                    }

                    WaitTime -= Time.unscaledDeltaTime;
                    if (WaitTime < 0f)
                    {
                        ChangeReciveState(StateID.Pause);
                        MonoSingleton<UI_Manager>.instance.NetUI_OpenRetryConnectToServer();
                    }
                    else if (WaitTime < TIME_WAIT)
                    {
                        MonoSingleton<UI_Manager>.instance.NetUI_ShowWaitMsg();
                        // ReconnectSocket does not reset the timer here because the state is
                        // already Wait_SocketConnect, so the countdown keeps running toward the
                        // retry prompt.
                        ReconnectSocket();
                    }
                }
                break;
        }
    }

    private void Update_Recive()
    {
        // Drains everything received so far in one call; only the dequeue itself is locked.
        while (PacketQueue_Recive.Count > 0)
        {
            BinaryCommandInfo packetHeader = null;
            lock (PacketQueue_Recive)
            {
                packetHeader = PacketQueue_Recive.Dequeue();
            }

            if (null == packetHeader)
            {
                continue;
            }

            Debug.Log(string.Format("Find ExcuteCommend // Key : {0}", packetHeader.Key));

            T command;
            // Keys without a registered command are logged and dropped.
            if (m_CommandDict.TryGetValue(packetHeader.Key, out command))
            {
                NetTracer.ReadLog((S2C_Protocol)command.ID);

                // The encrypted payload travels as UTF-8 text that ModularCrypt parses; the
                // decrypted bytes replace the payload under the same Key.
                if (UseEncryption)
                {
                    string cryptString = Encoding.UTF8.GetString(packetHeader.Data);
                    ModularCrypt modularCrypt = new ModularCrypt(cryptString);

                    var decryptedMessage = AdaptiveCryptService.Decrypt(modularCrypt);
                    packetHeader = new BinaryCommandInfo(packetHeader.Key, decryptedMessage);
                }

                Debug.Log(string.Format("Success ExcuteCommend // Key : {0}", packetHeader.Key));
                command.ExecuteCommand(TcpSession, packetHeader);

                // Only the reply named by the current packet's WaitProtocol releases the send
                // queue; other replies run without changing the state.
                if (CurrPacket != null && CurrPacket.WaitProtocol == command.ID)
                {
                    CurrPacket = null;
                    ChangeReciveState(StateID.Ready);
                }
            }
            else
            {
                Debug.Log(string.Format("Fail ExcuteCommend // Key : {0}", packetHeader.Key));
            }
        }
    }

    /// <summary>
    /// Entering either wait state shows the black preloader and starts a 30-second countdown; any
    /// other state hides both the preloader and the wait message.
    /// </summary>
    public void ChangeReciveState(StateID _state)
    {
        state = _state;
        switch (state)
        {
            case StateID.Wait:
            case StateID.Wait_SocketConnect:
                MonoSingleton<UI_Manager>.instance.NetUI_ShowPreloader_Black();
                WaitTime = 30f;
                break;
            default:
                MonoSingleton<UI_Manager>.instance.NetUI_HidePreloader_Black();
                MonoSingleton<UI_Manager>.instance.NetUI_HideWaitMsg();
                break;
        }
    }
    #region Init
    /// <summary>
    /// Called by the constructor, with encryption on by default. The result of SetupCommands is not
    /// checked, so a failed command scan leaves the command table partly or wholly empty.
    /// </summary>
    public void Init()
    {
        UseEncryption = true;
        InitWaitProtocol();
        InitCrypt();
        InitCommandReader();
        SetupCommands();
    }

    private void InitWaitProtocol()
    {
        // Each request listed here holds the send queue until its paired reply arrives; requests
        // not listed are sent without waiting.
        AddWaitProtocol(C2S_Protocol.C2S_REQ_AUTH, 		S2C_Protocol.S2C_REQ_AUTH);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_ACCREATE, 	S2C_Protocol.S2C_ACK_ACCREATE);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_ACLOGIN, 	S2C_Protocol.S2C_ACK_ACLOGIN);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHATOPER, 	S2C_Protocol.S2C_ACK_CHATOPER);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_ACCTMOD, 	S2C_Protocol.S2C_ACK_ACCTMOD);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_GET_RANKER_POS, 	S2C_Protocol.S2C_ACK_GET_RANKER_POS);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_TUTORIAL_FINISH,  S2C_Protocol.S2C_ACK_TUTORIAL_FINISH);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_GET_FOLLOWING, 	S2C_Protocol.S2C_ACK_GET_FOLLOWING);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_SET_FOLLOWING, 	S2C_Protocol.S2C_ACK_SET_FOLLOWING);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_UNSET_FOLLOWING, 	S2C_Protocol.S2C_ACK_UNSET_FOLLOWING);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHCS_BATTLE_READY,  S2C_Protocol.S2C_ACK_CHCS_BATTLE_READY);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHCS_BATTLE_START,  S2C_Protocol.S2C_ACK_CHCS_BATTLE_START);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHCS_BATTLE_FINISH, S2C_Protocol.S2C_ACK_CHCS_BATTLE_FINISH);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHCS_ACHIEVE_AWARD, S2C_Protocol.S2C_ACK_CHCS_ACHIEVE_AWARD);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_MISC_PURCHASE_MANA, S2C_Protocol.S2C_ACK_MISC_PURCHASE_MANA);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHTY_UPGRADE, S2C_Protocol.S2C_ACK_CHTY_UPGRADE);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_MAIL_LIST   , S2C_Protocol.S2C_ACK_MAIL_LIST);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_MAIL_DETAIL , S2C_Protocol.S2C_ACK_MAIL_DETAIL);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHALLENGE_CHAPTER_START,  S2C_Protocol.S2C_ACK_CHALLENGE_CHAPTER_START);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_TRNSC_TREASUREHUNT, S2C_Protocol.S2C_ACK_TRNSC_TREASUREHUNT);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_BLSMNG_BREAKUP  , S2C_Protocol.S2C_ACK_BLSMNG_BREAKUP);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_BLSMNG_LEGEND   , S2C_Protocol.S2C_ACK_BLSMNG_LEGEND);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_BLSMNG_POSSIBLE , S2C_Protocol.S2C_ACK_BLSMNG_POSSIBLE);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_BLSMNG_IMPLANT  , S2C_Protocol.S2C_ACK_BLSMNG_IMPLANT);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_BLSMNG_LIMITOVER, S2C_Protocol.S2C_ACK_BLSMNG_LIMITOVER);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHTY_GETSTATE, S2C_Protocol.S2C_ACK_CHTY_GETSTATE);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHTY_RESPONSE, S2C_Protocol.S2C_ACK_CHTY_RESPONSE);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_PRM_ANAL_CHCS_BATTLE_START, S2C_Protocol.S2C_ACK_PRM_ANAL_CHCS_BATTLE_START);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_PRM_ANAL_CHCS_BATTLE_FINISH, S2C_Protocol.S2C_ACK_PRM_ANAL_CHCS_BATTLE_FINISH);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_PRM_ANAL_BLSMNG_LEGEND   , S2C_Protocol.S2C_ACK_PRM_ANAL_BLSMNG_LEGEND     );
        AddWaitProtocol(C2S_Protocol.C2S_REQ_PRM_ANAL_BLSMNG_POSSIBLE , S2C_Protocol.S2C_ACK_PRM_ANAL_BLSMNG_POSSIBLE   );
        AddWaitProtocol(C2S_Protocol.C2S_REQ_PRM_ANAL_BLSMNG_IMPLANT  , S2C_Protocol.S2C_ACK_PRM_ANAL_BLSMNG_IMPLANT    );
        AddWaitProtocol(C2S_Protocol.C2S_REQ_PRM_ANAL_BLSMNG_LIMITOVER, S2C_Protocol.S2C_ACK_PRM_ANAL_BLSMNG_LIMITOVER  );
        AddWaitProtocol(C2S_Protocol.C2S_REQ_PRM_ANAL_RAID_RAIDENTRANCE, S2C_Protocol.S2C_ACK_PRM_ANAL_RAID_RAIDENTRANCE);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_PRM_ANAL_RAID_RAIDEND, S2C_Protocol.S2C_ACK_PRM_ANAL_RAID_RAIDEND);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_PRM_ANAL_RAID_TREASURE, S2C_Protocol.S2C_ACK_PRM_ANAL_RAID_TREASURE);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHCS_EVENTSTART, S2C_Protocol.S2C_ACK_CHCS_EVENTSTART);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHCS_EVENTSTAT, S2C_Protocol.S2C_ACK_CHCS_EVENTSTAT);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHCS_EVENTFINISH, S2C_Protocol.S2C_ACK_CHCS_EVENTFINISH);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_CHCS_EVENTTALKDONE, S2C_Protocol.S2C_ACK_CHCS_EVENTTALKDONE);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_DNGSQR_MOVEEVENT, S2C_Protocol.S2C_ACK_DNGSQR_MOVEEVENT);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_DNGSQR_DONE, S2C_Protocol.S2C_ACK_DNGSQR_DONE);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_SKYTRAIL_DOROP, S2C_Protocol.S2C_ACK_SKYTRAIL_DOROP);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_SKYTRAIL_CONTINUE, S2C_Protocol.S2C_ACK_SKYTRAIL_CONTINUE);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_SKYTRAIL_FINISH, S2C_Protocol.S2C_ACK_SKYTRAIL_FINISH);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_RANKBOARD, S2C_Protocol.S2C_ACK_RANKBOARD);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_DAILYSQR_MOVEEVENT, S2C_Protocol.S2C_ACK_DAILYSQR_MOVEEVENT);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_DAILYSQR_DONE, S2C_Protocol.S2C_ACK_DAILYSQR_DONE);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_STH_DETAIL, S2C_Protocol.S2C_ACK_STH_DETAIL);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_STAGETODAY_START, S2C_Protocol.S2C_ACK_STAGETODAY_START);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_STAGETODAY_STAT, S2C_Protocol.S2C_ACK_STAGETODAY_STAT);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_STAGETODAY_FINISH, S2C_Protocol.S2C_ACK_STAGETODAY_FINISH);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_RAID_INFO, S2C_Protocol.S2C_ACK_RAID_INFO);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_RATCH_HITTED, S2C_Protocol.S2C_ACK_RATCH_HITTED);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_RAID_UNLOCKTREASURE, S2C_Protocol.S2C_ACK_RAID_UNLOCKTREASURE);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_RAID_LOCKTIME, S2C_Protocol.S2C_ACK_RAID_LOCKTIME);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_RATCH_DESTROIED, S2C_Protocol.S2C_ACK_RATCH_DESTROIED);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_MISC_READMARK_DONE, S2C_Protocol.S2C_ACK_MISC_READMARK_DONE);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_REACHESMARK_DONE, S2C_Protocol.S2C_ACK_REACHESMARK_DONE);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_PRM_ANAL_BLSMNG_EVOLVE, S2C_Protocol.S2C_ACK_PRM_ANAL_BLSMNG_EVOLVE);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_CASH_CHARGE, S2C_Protocol.S2C_ACK_CASH_CHARGE);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_LCTLS_SENDITEMTOPLAYER, S2C_Protocol.S2C_ACK_LCTLS_SENDITEMTOPLAYER);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_LEFTRAIDTIME, S2C_Protocol.S2C_ACK_LEFTRAIDTIME);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_CASH_ADD_GOLD, S2C_Protocol.S2C_ACK_CASH_ADD_GOLD);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_EXCHANGE_CODE,S2C_Protocol.S2C_ACK_EXCHANGE_CODE);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_CASH_ADD_MANA, S2C_Protocol.S2C_ACK_CASH_ADD_MANA);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_BLSMNG_EVOLVE, S2C_Protocol.S2C_ACK_BLSMNG_EVOLVE);
        AddWaitProtocol(C2S_Protocol.C2S_REQ_BLSMNG_SACRIFICE, S2C_Protocol.S2C_ACK_BLSMNG_SACRIFICE);

        AddWaitProtocol(C2S_Protocol.C2S_REQ_CASH_BULK_CHARGE,S2C_Protocol.S2C_ACK_CASH_BULK_CHARGE);
    }

    /// <summary>
    /// A request already in the table keeps its first reply; later duplicates are ignored.
    /// </summary>
    private void AddWaitProtocol(C2S_Protocol _send, S2C_Protocol _recive)
    {
        if (ProtocolWaitPair == null)
        {
            ProtocolWaitPair = new Dictionary<C2S_Protocol, S2C_Protocol>();
        }
        if (ProtocolWaitPair.ContainsKey(_send))
        {
            return;
        }
        ProtocolWaitPair.Add(_send, _recive);
    }

    /// <summary>
    /// One instance serves both directions, so Encrypt in Send and Decrypt in Update_Recive share
    /// its settings.
    /// </summary>
    protected void InitCrypt()
    {
        AdaptiveCryptService = new AdaptiveCryptService
            (
            "sha", 10, 8, new Sha512HashingService(Encoding.UTF8.GetBytes("secret-hash-key-1")),
            "aes", 10, 8, new AesEncryptionService(Encoding.UTF8.GetBytes("secret-crypt-key-1"))
            );
    }

    private void InitCommandReader()
    {
        // The reader created here may hand on a successor through NextCommandReader, which
        // RecivePacket adopts.
        ProtocolProcessor processor = new ProtocolProcessor();
        
        if (processor == null)
        {
            throw new ArgumentException("Invalid");
        }

        CommandReader = processor.CreateCommandReader();
    }

    /// <summary>
    /// Returns false on a failed scan, a repeated ID or a failed cast; commands added before that
    /// point stay registered.
    /// </summary>
    bool SetupCommands()
    {
        IEnumerable<T> commands;
        if (!TryLoadCommands(out commands))
            return false;

        if (commands != null && commands.Any())
        {
            foreach (var command in commands)
            {
                if (m_CommandDict.ContainsKey(command.ID))
                    return false;
                var tcommand = command as T;
                if (tcommand == null)
                    return false;
                m_CommandDict.Add(tcommand.ID, tcommand);
            }
        }

        return true;
    }

    /// <summary>
    /// Scans the exported types of the assembly of this object's runtime class; every non-abstract
    /// type assignable to T needs a public parameterless constructor.
    /// </summary>
    private bool TryLoadCommands(out IEnumerable<T> commands)
    {
        commands = null;
        var cmdList = new List<T>();

        var assembly = this.GetType().Assembly;

        var cmdType = typeof(T);
        foreach (var type in assembly.GetExportedTypes())
        {
            if (type.IsAbstract)
                continue;

            if (!cmdType.IsAssignableFrom(type))
                continue;

            try
            {
                cmdList.Add((T)Activator.CreateInstance(type));
            }
            catch (Exception)
            {
                // One failing constructor discards the whole list, so no command gets registered.
                return false;
            }
        }

        commands = cmdList;
        return true;
    }
    #endregion

    #region Send
    /// <summary>
    /// Frame layout: the command number as ASCII decimal digits, two length bytes (high, then low),
    /// then the payload. Example: command 1203 with a 300-byte payload gives the four bytes "1203",
    /// then 1 and 44 (1 × 256 + 44 = 300), then the 300 bytes. The digits have no fixed width, and
    /// the two length bytes hold at most 65535.
    /// </summary>
    public bool Send<K>(C2S_Protocol commandId, K data, bool BlockForWait, bool SendImmediately)
    {
        try
        {
            using (MemoryStream sendBuffer = new MemoryStream())
            {
                var bytes = ProtoLoader.SerializeProtoObject<K>(data);
                // An empty serialization is treated as failure, and nothing is queued.
                if (bytes.Length <= 0)
                {
                    Debug.LogError("Error Proto Serialize : " + data.ToString());
                    return false;
                }

                byte[] newbytes;
                if(UseEncryption)
                {
                    // The encrypted result is sent as the UTF-8 bytes of its string form, which
                    // Update_Recive parses back.
                    var encryptedMessage = AdaptiveCryptService.Encrypt(bytes);
                    string encryptedMessageString = encryptedMessage.ToString();
                    newbytes = Encoding.UTF8.GetBytes(encryptedMessageString);
                }
                else
                {
                    newbytes = bytes;
                }

                byte[] commandCode = System.Text.Encoding.ASCII.GetBytes(((int)commandId).ToString());

                sendBuffer.Write(commandCode, 0, commandCode.Length);

                var lengthData = new byte[2]
                {
                    (byte)(newbytes.Length / 256),
                    (byte)(newbytes.Length % 256)
                };
                sendBuffer.Write(lengthData, 0, 2);
                sendBuffer.Write(newbytes, 0, newbytes.Length);

                var buffer = sendBuffer.ToArray();

                // SendImmediately puts the packet at the front of the queue; Enqueue_SendPacket
                // fills in its WaitProtocol.
                Enqueue_SendPacket(new PacketNode(commandId, buffer, 0, buffer.Length, BlockForWait), SendImmediately);
            }

            NetTracer.SendLog(commandId);

            return true;
        }
        catch (Exception e)
        {
            // Any exception while serializing, encrypting or queueing is logged and reported as
            // false.
            NetTracer.ClientLog("Error Send : " + e.Message);
            return false;
        }
    }

    /// <summary>
    /// Same framing as Send&lt;K&gt;, but the payload is the serialized one-byte array from
    /// BitConverter.GetBytes(false), for requests that carry no data; an empty serialization
    /// returns false without logging.
    /// </summary>
    public bool Send(C2S_Protocol commandId, bool BlockForWait, bool SendImmediately)
    {
        try
        {
            using (MemoryStream sendBuffer = new MemoryStream())
            {
                bool temp = false;
                var data = BitConverter.GetBytes(temp);
                var bytes = ProtoLoader.SerializeProtoObject<byte[]>(data);
                if (bytes.Length <= 0)
                {
                    return false;
                }

                byte[] newbytes;
                if (UseEncryption)
                {
                    var encryptedMessage = AdaptiveCryptService.Encrypt(bytes);
                    string encryptedMessageString = encryptedMessage.ToString();
                    newbytes = Encoding.UTF8.GetBytes(encryptedMessageString);
                }
                else
                {
                    newbytes = bytes;
                }

                byte[] commandCode = System.Text.Encoding.ASCII.GetBytes(((int)commandId).ToString());

                sendBuffer.Write(commandCode, 0, commandCode.Length);

                var lengthData = new byte[2]
                {
                    (byte)(newbytes.Length / 256),
                    (byte)(newbytes.Length % 256)
                };
                sendBuffer.Write(lengthData, 0, 2);
                sendBuffer.Write(newbytes, 0, newbytes.Length);

                var buffer = sendBuffer.ToArray();

                Enqueue_SendPacket(new PacketNode(commandId, buffer, 0, buffer.Length, BlockForWait), SendImmediately);
            }

            NetTracer.SendLog(commandId);

            return true;
        }
        catch (Exception e)
        {
            NetTracer.ClientLog("Error Send : " + e.Message);
            return false;
        }
    }
    /// <summary>
    /// Marks the packet with its awaited reply from the request-reply table, or leaves -1 when the
    /// request is not listed.
    /// </summary>
    public void Enqueue_SendPacket(PacketNode _packetSet,bool AddFirst=false)
    {
        if (ProtocolWaitPair != null && ProtocolWaitPair.ContainsKey((C2S_Protocol)_packetSet.SendProtocol))
        {
            _packetSet.WaitProtocol = (int)ProtocolWaitPair[(C2S_Protocol)_packetSet.SendProtocol];
        }

        if (AddFirst)
            PacketQueue_Send.AddFirst(_packetSet);
        else
            PacketQueue_Send.AddLast(_packetSet);

        // When a reply is still awaited and this is the only queued packet, Update_Send runs now;
        // what it does depends on the state, and in Wait it only counts the timer down.
        if (null != CurrPacket && CurrPacket.WaitProtocol > 0)
        {
            if (PacketQueue_Send.Count == 1)
                Update_Send();
        }
    }
    #endregion

    #region Receive
    /// <summary>
    /// Runs on the socket's event thread; it only splits and queues, leaving execution to
    /// Update_Recive.
    /// </summary>
    private void RecivePacket(object sender, DataEventArgs data)
    {
        byte[] buffer = data.Data;
        int currentIndex = data.Offset;
        int totalLen = data.Length;

        var left = totalLen;

        while (left > 0)
        {
            int nextLen;
            // nextLen is the count of bytes left after the command just read.
            var packetHeader = CommandReader.GetCommandInfo(buffer, currentIndex, left, out nextLen);

            // The switch happens before the null check, so a successor reader is kept even when no
            // complete command came back.
            if (CommandReader.NextCommandReader != null)
            {
                CommandReader = CommandReader.NextCommandReader;
            }

            // Null means no complete command was found in the remaining bytes; the rest of this
            // chunk is not examined again here.
            if (packetHeader == null)
                break;

            lock (PacketQueue_Recive)
            {
                PacketQueue_Recive.Enqueue(packetHeader);
            }

            if (nextLen <= 0)
                break;

            // Advances past the consumed bytes. Example: offset 0 with 100 bytes and a 40-byte
            // command leaves nextLen 60, so currentIndex becomes 0 + 100 - 60 = 40 and left
            // becomes 60.
            currentIndex = currentIndex + left - nextLen;
            left = nextLen;
        }
    }
    #endregion

    #region Session
    /// <summary>
    /// Starts a fresh connection. It enters Wait_SocketConnect with its 30-second timer and
    /// preloader, and drops both queues and any unanswered packet, so nothing queued earlier is
    /// sent on the new session.
    /// </summary>
    public void ConnectSocket(string _IP, int _Port, EventHandler _OnConnect, EventHandler _OnClosed)
    {
        ChangeReciveState(StateID.Wait_SocketConnect);
        IsSuccessConnect = false;

        ServerIP = _IP;
        ServerPort = _Port;
        
		OnConnect = _OnConnect;
        OnClosed = _OnClosed;

        CurrPacket = null;
 
       if (PacketQueue_Recive != null)
        {
            PacketQueue_Recive.Clear();
        }

        if (PacketQueue_Send != null)
        {
            PacketQueue_Send.Clear();
        }
        //_IP 를 숫자로 바꾸는 코드 추가
        IPAddress _IPAddress = null;
        // When resolution fails the original string is kept; IPAddress.Parse below then throws for
        // a host name, the exception is logged, and the connect timer in Update_Send takes over.
        if (GetResolvedConnecionIPAddress(_IP, out _IPAddress))
        {
            _IP = _IPAddress.ToString();
        }

        
		try
		{
			// CloseSocket closes any earlier session, connected or still connecting, before it
			// is replaced.
			CloseSocket();

            TcpSession = new AsyncTcpSession();
            if (TcpSession != null)
            {
                NetTracer.SocketLog("Connecting IP : " + _IP + " Port : " + _Port);

                // Connected sets IsSuccessConnect, which Update_Send turns into Ready on a later
                // frame.
                TcpSession.Connected += SocketEvent_OnReconnect;
                if (OnClosed != null)
                    TcpSession.Closed += OnClosed;
                TcpSession.Error += SocketEvent_OnErrored;
                TcpSession.DataReceived += RecivePacket;
                // The outcome arrives through the Connected, Error and Closed handlers attached
                // above.
                TcpSession.Connect(new IPEndPoint(IPAddress.Parse(_IP), ServerPort));
            }
		}
		catch (Exception e)
		{
            NetTracer.SocketLog("Connect Exception is " + e.Message);
		}
    }

    /// <summary>
    /// Rebuilds the session for the stored ServerIP and ServerPort and, unlike ConnectSocket, keeps
    /// the send queue.
    /// </summary>
    public void ReconnectSocket()
    {
        // The state, and with it the 30-second timer, is reset only when not already waiting for a
        // connection, so repeated calls do not extend the timeout.
        if (StateID.Wait_SocketConnect != state  )
            ChangeReciveState(StateID.Wait_SocketConnect);
        IsSuccessConnect = false;

        PacketNode pending = CurrPacket;
        CurrPacket = null;
        // Only a packet that awaits a reply goes back to the front for resending; a sent packet
        // with no awaited reply is not repeated. Since CurrPacket is already null,
        // Enqueue_SendPacket does not call Update_Send here.
        if (null != pending && pending.WaitProtocol > 0)
            Enqueue_SendPacket(pending, true);

        string _IP = ServerIP;
        int _Port = ServerPort;

        //_IP 를 숫자로 바꾸는 코드 추가
        IPAddress _IPAddress = null;
        if (GetResolvedConnecionIPAddress(_IP, out _IPAddress))
        {
            _IP = _IPAddress.ToString();
        }

        try
        {
            CloseSocket();

            TcpSession = new AsyncTcpSession();
            if (TcpSession != null)
            {
                NetTracer.SocketLog("Connecting IP : " + _IP + " Port : " + _Port);

                TcpSession.Connected += SocketEvent_OnReconnect;
                if (OnClosed != null)
                    TcpSession.Closed += OnClosed;
                TcpSession.Error += SocketEvent_OnErrored;
                TcpSession.DataReceived += RecivePacket;
                TcpSession.Connect(new IPEndPoint(IPAddress.Parse(_IP), ServerPort));
            }
        }
        catch (Exception e)
        {
            NetTracer.SocketLog("Connect Exception is " + e.Message);
        }
    }

    /// <summary>
    /// Unhooks Connected and DataReceived first, so a closing session cannot mark a new connection
    /// as successful or queue stale data; its Closed and Error handlers stay attached.
    /// </summary>
    public void CloseSocket()
    {
        if (TcpSession != null)
        {
            TcpSession.Connected -= SocketEvent_OnReconnect;
            TcpSession.DataReceived -= RecivePacket;
            TcpSession.Close();
            TcpSession = null;
        }
    }

    /// <summary>
    /// A literal address is returned as parsed. A host name goes through a blocking DNS lookup: a
    /// single result is taken whatever its family, otherwise the first IPv4 address. No IPv4
    /// address among several, or any exception, gives false and null.
    /// </summary>
    public bool GetResolvedConnecionIPAddress(string serverNameOrURL, out IPAddress resolvedIPAddress)
    {
        bool bResult = false;
        IPHostEntry tempIPHostEntry = null;
        IPAddress tempIPAddress = null;

        try
        {
            if (IPAddress.TryParse(serverNameOrURL, out tempIPAddress) == false)
            {
                tempIPHostEntry = Dns.GetHostEntry(serverNameOrURL);
                if (tempIPHostEntry != null && tempIPHostEntry.AddressList != null && tempIPHostEntry.AddressList.Length > 0)
                {
                    if (tempIPHostEntry.AddressList.Length == 1)
                    {
                        tempIPAddress = tempIPHostEntry.AddressList[0];
                        bResult = true;
                    }
                    else
                    {
                        foreach (IPAddress aIPAddr in tempIPHostEntry.AddressList)
                        {
                            if (aIPAddr.AddressFamily == AddressFamily.InterNetwork)
                            {
                                tempIPAddress = aIPAddr;
                                bResult = true;
                                break;
                            }
                        }
                    }
                }
            }
            else
            { bResult = true; }
        }
        catch (Exception e)
        {
            bResult = false;
            tempIPAddress = null;
            //자세한 에러처리는 필요없음
        }
        finally
        {
            // Assigned in finally so the out value is set on every path.
            resolvedIPAddress = tempIPAddress;
        }
        return bResult;
    }

    #region Event
    /// <summary>
    /// Runs on the socket's event thread; the caller's OnConnect runs before IsSuccessConnect is
    /// set.
    /// </summary>
    private void SocketEvent_OnReconnect(object sender, EventArgs e)
    {
        if (OnConnect != null)
            OnConnect(sender, e);
        IsSuccessConnect = true;
    }

    /// <summary>
    /// Errors are only logged here; the state is not changed.
    /// </summary>
    private void SocketEvent_OnErrored(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
    {
        NetTracer.SocketLog(" << Socket Event : Error >> : " + e.Exception);
    }
    #endregion
    #endregion
}
