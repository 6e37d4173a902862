/*
 * Holds lobby UI identifiers: LobbyWindowID numbers each lobby window, UIStateToggleObjectID gives
 * one bit per toggled scene object, and two static fields hold shared values, with allWindowFlag
 * being 0xffffff cast to the window enum.
 */
using UnityEngine;

//
// 로비UI에 관한 정의
//
public class DefineLobbyUI : MonoBehaviour
{
	//
	// 로비UI에 필요한 Flag들.

	public static LobbyWindowID allWindowFlag = (LobbyWindowID)(0xffffff);
	/// <summary>
	/// Static and not readonly, so any code can reassign it; it starts as StageDescription (23).
	/// </summary>
	public static LobbyWindowID flagPOPUP = LobbyWindowID.StageDescription;

	/// <summary>
	/// Each window has a fixed integer; a new window needs a number not yet used, and 8, 38 and 52
	/// have no member.
	/// </summary>
	[System.FlagsAttribute]
	public enum LobbyWindowID
	{
		None = 0,

		CharacterInfo = 1,
		Inventory = 2,
		EquipSlot = 3,
		ItemInfo_Inven = 4,
		ItemCompare = 5,
		ItemInfo_Slot = 6,
		ItemLevelUp = 7,
		ComboList = 9,
		MailBox = 10,
		WorldMap = 11,
		ItemPowerUp = 12,
		ItemEvolution = 13,
		ServerError = 14,
		TrainCenter_Ship = 15,
		TrainCenter = 16,
		TrainCenter_Shop = 17,
		CreateCharacter = 18,
		NickName = 19,
		Package_Shop = 20,
		MessageBox = 21,
        Shop = 22,

		StageDescription = 23,
		Skill = 24,
		Skill_Common = 25,
		GuidInfo = 26,

		SpecialWorldMap = 27,
		SpecialStageSelect = 28,
		SpecialStageDescription = 29,

		ChallengeWorldMap = 30,
		Challenge_Shop = 31,
		ChallengePVP = 32,

		ChallengeOtherStatus = 33,
		ChallengePVPReady = 34,
		ChallengeIfC = 35,
		ChallengeReward = 36,
		ChallengeRaid = 37,
		MetaForce = 39,
		Mission = 40,
		AutoSweep = 41,
        DailyLoginReward = 42,
        ToolTip = 43,

        AccountInfo = 44,

        ChangeQuality = 45,

        ChangeSubOption = 46,
        Friend = 47,
        Chat = 48, // 채팅
        ItemAcquisition = 49,
        ItemActUp = 50,
        ActOpen = 51,
        CharOpen = 53,
        CharInfoAndComboInfo = 54,
        FailContents = 55,
        ServerCheckNotiInfo = 56,
        MapDescription = 57,
        NotiWebView = 58, // 게임 영상
        SpecialOffer = 59,
	}

	/// <summary>
	/// Each member is its own bit, so they combine by OR and test by AND, e.g. UIBackGround |
	/// LobbyButton = 1 | 8 = 9.
	/// </summary>
	[System.FlagsAttribute]
	public enum UIStateToggleObjectID
	{
		None = 0,
		UIBackGround = 1 << 0,
		ModelScene = 1 << 1,
		LobbyCamera = 1 << 2,
		LobbyButton = 1 << 3,
		StageModel = 1 << 4,
		GlobalButton = 1 << 5,
	}
}
