/// <summary>
/// Reply numbers for [GameCommand(S2C.X)]. Each constant is the value of the Mist.Common.S2C_Protocol
/// member (Protocol.6.cs) that carries the handler's payload type, e.g. LoginResponse is
/// S2C_Protocol.S2C_LoginResponse because FenretoAuthLoginResponse handles S2C_LoginResponse.
/// </summary>
public static class S2C
{
    /// <summary>
    /// These constants are const, so each [GameCommand(S2C.X)] use fixes the value when that code
    /// is compiled, and renumbering S2C_Protocol takes effect only after a rebuild. Most names drop
    /// the enum's S2C_ prefix, but some keep it, so look a constant up by its right-hand side.
    /// </summary>
    public const int LoginResponse = (int)Mist.Common.S2C_Protocol.S2C_LoginResponse;                      // 2000
    public const int CreateAccountResponse = (int)Mist.Common.S2C_Protocol.S2C_CreateAccountResponse;      // 2002
    public const int EnterLobbyResponse = (int)Mist.Common.S2C_Protocol.S2C_EnterLobbyResponse;            // 2004
    public const int CreateCharacterResponse = (int)Mist.Common.S2C_Protocol.S2C_CreateCharacterResponse;  // 2005
    public const int GetPlayerInfoResponse = (int)Mist.Common.S2C_Protocol.S2C_GetPlayerInfoResponse;      // 2007
    public const int ReconnectServerResponse = (int)Mist.Common.S2C_Protocol.S2C_ReconnectServerResponse;  // 2010
    public const int SaveTutorialIndex = (int)Mist.Common.S2C_Protocol.S2C_SaveTutorialIndex;              // 2021
    public const int ChangePortrait = (int)Mist.Common.S2C_Protocol.S2C_ChangePortrait;                    // 2022
    public const int UserInfoFromGame = (int)Mist.Common.S2C_Protocol.S2C_UserInfoFromGame;                // 2024
    public const int SaveCurrLanguageCode = (int)Mist.Common.S2C_Protocol.S2C_SaveCurrLanguageCode;        // 2025
    /// <summary>
    /// This keeps the S2C_ prefix, unlike its neighbours. The value still comes from the enum
    /// member of the same name.
    /// </summary>
    public const int S2C_DetailBlockInfo = (int)Mist.Common.S2C_Protocol.S2C_DetailBlockInfo;              // 2026
    /// <summary>
    /// The trailing values jump, for example from 2105 to 2113, so no code may assume one reply
    /// number is another plus one.
    /// </summary>
    public const int LevelUpItem = (int)Mist.Common.S2C_Protocol.S2C_LevelUpItem;                          // 2104
    public const int GradeUpItem = (int)Mist.Common.S2C_Protocol.S2C_GradeUpItem;                          // 2105
    public const int MainOptionChange = (int)Mist.Common.S2C_Protocol.S2C_MainOptionChange;                // 2113
    public const int SubOptionChange = (int)Mist.Common.S2C_Protocol.S2C_SubOptionChange;                  // 2114
    public const int ActUpItem = (int)Mist.Common.S2C_Protocol.S2C_ActUpItem;                              // 2115
    public const int S2C_LevelUp_MetaForce = (int)Mist.Common.S2C_Protocol.S2C_LevelUp_MetaForce;          // 2122
    public const int S2C_UpdateChatServerInfo = (int)Mist.Common.S2C_Protocol.S2C_UpdateChatServerInfo;    // 2307
    /// <summary>
    /// This starts the six mail replies, whose payload types are the ones ProtocolHandler's mail
    /// handlers take: S2C_LoadMail, S2C_GetAllMailItem, S2C_GetMailDetailInfo, S2C_GetMailItem,
    /// S2C_DeleteMail and S2C_NotifyNewMail.
    /// </summary>
    public const int S2C_LoadMail = (int)Mist.Common.S2C_Protocol.S2C_LoadMail;                            // 2430
    public const int GetAllMailItem = (int)Mist.Common.S2C_Protocol.S2C_GetAllMailItem;                    // 2431
    /// <summary>
    /// This carries S2C_GetMailDetailInfo, the payload of Process_GetDetailMailItem, so the
    /// constant's name follows the enum member, not the handler.
    /// </summary>
    public const int GetMailDetailInfo = (int)Mist.Common.S2C_Protocol.S2C_GetMailDetailInfo;              // 2432
    public const int GetMailItem = (int)Mist.Common.S2C_Protocol.S2C_GetMailItem;                          // 2433
    public const int S2C_DeleteMail = (int)Mist.Common.S2C_Protocol.S2C_DeleteMail;                        // 2434
    /// <summary>
    /// The new-mail notice is the only mail reply that ProtocolHandler processes without a result
    /// check.
    /// </summary>
    public const int S2C_NotifyNewMail = (int)Mist.Common.S2C_Protocol.S2C_NotifyNewMail;                  // 2435
    public const int S2C_BuyShopItem = (int)Mist.Common.S2C_Protocol.S2C_BuyShopItem;                      // 2550
    public const int S2C_Update_Mission_Info = (int)Mist.Common.S2C_Protocol.S2C_Update_Mission_Info;      // 2660
    public const int S2C_LobbyMissionReward = (int)Mist.Common.S2C_Protocol.S2C_LobbyMissionReward;        // 2661
    public const int S2C_LobbyLoadContentsShop = (int)Mist.Common.S2C_Protocol.S2C_LobbyLoadContentsShop;  // 2670
    /// <summary>
    /// The duel and discovery ship replies run from 2702 to 2718 with gaps, for example from 2714
    /// to 2718.
    /// </summary>
    public const int RequestDuel = (int)Mist.Common.S2C_Protocol.S2C_RequestDuel;                          // 2702
    public const int EndDuel = (int)Mist.Common.S2C_Protocol.S2C_EndDuel;                                  // 2703
    public const int AbandonDuel = (int)Mist.Common.S2C_Protocol.S2C_AbandonDuel;                          // 2704
    public const int OccupyShipCabin = (int)Mist.Common.S2C_Protocol.S2C_OccupyShipCabin;                  // 2705
    public const int PlunderShipCabin = (int)Mist.Common.S2C_Protocol.S2C_PlunderShipCabin;                // 2706
    public const int SeizeShipCabin = (int)Mist.Common.S2C_Protocol.S2C_SeizeShipCabin;                    // 2707
    public const int EnterTreasureDiscoveryShipSystemResponse = (int)Mist.Common.S2C_Protocol.S2C_EnterTreasureDiscoveryShipSystemResponse; // 2708
    public const int RefreshTDSPrefaceInfo = (int)Mist.Common.S2C_Protocol.S2C_RefreshTDSPrefaceInfo;      // 2709
    public const int EnterDiscoveryShipResponse = (int)Mist.Common.S2C_Protocol.S2C_EnterDiscoveryShipResponse; // 2710
    public const int RefreshDiscoveryShipInfoList = (int)Mist.Common.S2C_Protocol.S2C_RefreshDiscoveryShipInfoList; // 2711
    public const int ExitDiscoveryShipResponse = (int)Mist.Common.S2C_Protocol.S2C_ExitDiscoveryShipResponse; // 2712
    public const int GetOccupantInfo = (int)Mist.Common.S2C_Protocol.S2C_GetOccupantInfo;                  // 2713
    public const int GetBlackList = (int)Mist.Common.S2C_Protocol.S2C_GetBlackList;                        // 2714
    public const int ResetShipTicket = (int)Mist.Common.S2C_Protocol.S2C_ResetShipTicket;                  // 2718
    /// <summary>
    /// The payment, achievement, coupon and platform quest replies sit together in the 2800s, and
    /// push status follows right after them.
    /// </summary>
    public const int S2C_InitializePayment = (int)Mist.Common.S2C_Protocol.S2C_InitializePayment;          // 2801
    public const int S2C_VerifyPayment = (int)Mist.Common.S2C_Protocol.S2C_VerifyPayment;                  // 2802
    public const int S2C_Achievement = (int)Mist.Common.S2C_Protocol.S2C_Achievement;                      // 2803
    public const int S2C_VerifyRewardAndCoupon = (int)Mist.Common.S2C_Protocol.S2C_VerifyRewardAndCoupon;  // 2807
    public const int S2C_BeginPlatformQuest = (int)Mist.Common.S2C_Protocol.S2C_BeginPlatformQuest;        // 2808
    public const int S2C_EndPlatformQuest = (int)Mist.Common.S2C_Protocol.S2C_EndPlatformQuest;            // 2809
    /// <summary>
    /// GetPushStatus and SetPushStatus have separate numbers, so a handler bound to one never
    /// receives the other's reply.
    /// </summary>
    public const int GetPushStatus = (int)Mist.Common.S2C_Protocol.S2C_GetPushStatus;                      // 2810
    public const int SetPushStatus = (int)Mist.Common.S2C_Protocol.S2C_SetPushStatus;                      // 2811
    /// <summary>
    /// These two end the list. The constants run in ascending order of their trailing values, so a
    /// new one belongs where its number falls.
    /// </summary>
    public const int KickPlayer = (int)Mist.Common.S2C_Protocol.S2C_KickPlayer;                            // 2901
    public const int S2C_EmergencyNotice = (int)Mist.Common.S2C_Protocol.S2C_EmergencyNotice;              // 2902
}
