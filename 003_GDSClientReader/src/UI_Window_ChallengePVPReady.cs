/*
 * Shows the screen before a duel: both fighters' lobby models with their AP, DP, HP and stamina
 * values and a frame chosen by meta level, then loads the duel stage after a countdown. OpenWindow
 * places the two characters and CloseWindow removes them. SetParams reads the stats and starts the
 * timer from DuelMatchCount, and Update counts it down and calls Go once it reaches zero.
 */
using UnityEngine;

public class UI_Window_ChallengePVPReady : UI_WindowLobbyBase
{
	public UILabel		P1_Name;
	public UILabel		P1_AP;
	public UILabel		P1_DP;
	public UILabel		P1_HP;
	public UILabel		P1_ST;
	[SerializeField] UITexture P1_Edge;

	public UILabel		P2_Name;
	public UILabel		P2_AP;
	public UILabel		P2_DP;
	public UILabel		P2_HP;
	public UILabel		P2_ST;
	[SerializeField] UITexture P2_Edge;

	/// <summary>
	/// Seconds left before the stage loads; at zero or below, Update does nothing until SetParams
	/// sets it again.
	/// </summary>
	private float		Waittimer = 0;

	#region LocalWindow

	public void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.ChallengePVPReady);
	}

	public override void SetParams(params object[] ParamList)
	{
		UpdateAbility(PlayerUnitID.Avatar, true);
		UpdateAbility(PlayerUnitID.Player1, false);

		Waittimer = GameDB.GetInstance().DuelMatchCount;
	}

	/// <summary>
	/// P1 selects the player's main character and uses that character's own stat calculator. The
	/// opponent gets a new PlayerStatCalculator built from its description, and its frame level is
	/// the sum of its meta-force levels. All stats are truncated to int for display.
	/// </summary>
	void UpdateAbility(PlayerUnitID id, bool P1)
	{
		if (P1)
		{
			LobbyManager.GetInstance().GetLobbyUIMgr().SetLobbySelectPlayerCharacter(id, PlayerData.gPlayerData.PlayerInfo.MainCharacterID);

			LobbyCharacter character = LobbyManager.GetInstance().GetLobbyUIMgr().GetLobbySelectedPlayerCharacter();
			if (character != null)
			{
				PlayerStatCalculator stat = character.GetStatCalculator();

				if (stat != null)
				{
					int AP = (int)stat.AP_Avg;
					int DP = (int)stat.DP;
					int HP = (int)stat.HP_Max;
					int Stamina = (int)stat.Stamina_Max;

					P1_Name.text	=  GetNameAndLevel(character);
					P1_AP.text		=  AP.ToString();
					P1_DP.text		=  DP.ToString();
					P1_HP.text		=  HP.ToString();
					P1_ST.text		=  Stamina.ToString();

					P1_Edge.mainTexture = GetMetaFrame(PlayerData.gPlayerData.GetPlayerMetafoceLevel());
				}
			}
		}
		else
		{
			LobbyManager.GetInstance().GetLobbyUIMgr().SetLobbySelectPlayerCharacter(id, 0);

			LobbyCharacter character = LobbyManager.GetInstance().GetLobbyUIMgr().GetLobbySelectedPlayerCharacter();
			if (character != null)
			{
				PlayerStatCalculator stat = new PlayerStatCalculator(character.GetPlayerDesc(), false);

				if (stat != null)
				{
					int AP = (int)stat.AP_Avg;
					int DP = (int)stat.DP;
					int HP = (int)stat.HP_Max;
					int Stamina = (int)stat.Stamina_Max;

					P2_Name.text	=  GetNameAndLevel(character);
					P2_AP.text		=  AP.ToString();
					P2_DP.text		=  DP.ToString();
					P2_HP.text		=  HP.ToString();
					P2_ST.text		=  Stamina.ToString();

					P2_Edge.mainTexture = GetMetaFrame(GetMetaLevel(id));
				}
			}
		}
	}

	/// <summary>
	/// The Player1 unit is labelled with NetPlayerName, and any other unit with the account name.
	/// </summary>
	string GetNameAndLevel(LobbyCharacter lobbycharacter)
	{
		if (lobbycharacter.GetPlayerUnitID() == PlayerUnitID.Player1)
			return string.Format("{0} Lv.{1}", PlayerData.gPlayerData.NetPlayerName, lobbycharacter.GetPlayerDesc().GetLevel());

		return string.Format("{0} Lv.{1}", PlayerData.gPlayerData.PlayerInfo.AccountName, lobbycharacter.GetPlayerDesc().GetLevel());
	}

	#endregion


	#region LobbyWindow

	public override void OpenWindow()
	{
		base.OpenWindow();

		// Load 3D Object
		LobbyManager.GetInstance().GetLobbyUIMgr().OnCloseOne();
		// SetParams reads its stats from the characters placed here, under the units Avatar and
		// Player1.
		LobbyManager.GetInstance().GetLobbyUIMgr().InitLobbyPlayerCharacter(PlayerUnitID.Avatar, LobbyPlayerType.PVPStartP1, 4000);
		LobbyManager.GetInstance().GetLobbyUIMgr().InitLobbyPlayerCharacter(PlayerUnitID.Player1, LobbyPlayerType.PVPStartP2, 4000);
		
		// Setting
		UI_Helper.CameraCullPlayer(true);
	}

	public override void CloseWindow()
	{
		base.CloseWindow();
		
		LobbyManager.GetInstance().GetLobbyUIMgr().RemoveAllLobbyPlayerCharacter();
		UI_Helper.CameraCullPlayer(false);
	}

	void Update()
	{
		if (Waittimer <= 0)
			return;
			
		Waittimer -= Time.deltaTime;
		
		// Go runs only once, because the timer then stays at or below zero and the first check
		// returns.
		if (Waittimer <= 0)
			Go();
	}

	#endregion


	void Go()
	{
		// Find Stage		
		GDS_ClientDefine.GDS_Stage stage = GameDB.GetInstance().FindStage(GDE_DungeonType.GDE_DungeonType_Duel);
		// Without a duel stage it logs an error and returns, leaving the window open with the
		// timer already spent.
		if (stage == null)
		{
			Debug.LogError("PVPError not exist dungeontype.");
			return;
		}

		MonoSingleton<UI_Manager>.instance.SetForceLoadingRandom();

		LobbyManager.GetInstance().SelectSpecialStage(stage.StageID);
		LobbyManager.GetInstance().SetSelectedStageMode(GDE_StageMode.GDE_StageMode_Easy);
		LobbyManager.GetInstance().LoadStageLevel();
	}

	Texture GetMetaFrame(int metaLevel)
	{
		return MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture(UI_Helper.GetMetaFrame(metaLevel));
	}

	/// <summary>
	/// Adds up every meta-force level across all of the unit's descriptions; for example, levels 2
	/// and 3 give 5, and an empty list gives 0.
	/// </summary>
	int GetMetaLevel(PlayerUnitID id)
	{
		var desclist = PlayerData.gPlayerData.FindCharacterDescList(id);
		int level = 0;

		for (int i=0;i<desclist.Count;i++)
		{
			foreach (var meta in desclist[i].MetaForcesInfos)
			{
				level += meta.level;
			}
		}

		return level;
	}
}
