/// <summary>
/// Key of every state machine in the game (FSMSystem&lt;T&gt;): player, monster, environment
/// object, the AI drivers and the stage round machines. Not the nested
/// LobbyCharacterStateBase.StateID or PacketManager&lt;T&gt;.StateID.
/// Order matters inside the player group: TargetCamera counts HomingAttack up to End as attack
/// states, and the AI skill states test SkillAttack1 to SkillAttack12 as the skill states.
/// </summary>
public enum StateID
{
	/// <summary>
	/// Zero is the default of any StateID field that was never set, so it marks no state.
	/// </summary>
	eStateID_NULL = 0,

	// Player
	eStateID_Player_Begin,
	eStateID_Player_Appear,
	eStateID_Player_Stand,
	eStateID_Player_Run,
	eStateID_Player_Rolling,
	eStateID_Player_ComboReturnStand,
	eStateID_Player_Struck,
	eStateID_Player_KnockDown,
	eStateID_Player_Stun,
	eStateID_Player_Freeze,
	eStateID_Player_ElectronicShock,
	eStateID_Player_Dying,
	eStateID_Player_Died,
	eStateID_Player_Change,
	eStateID_Player_Cheer,
	eStateID_Player_Leave,
	eStateID_Player_Victory,
	eStateID_Player_Victory_Stand,
	eStateID_Player_Defeat,

	// Player attack states
	eStateID_Player_HomingAttack,
	eStateID_Player_Combat_Begin,
	eStateID_Player_ComboForAI,
	eStateID_Player_ChargeAttack,
	eStateID_Player_Execution,
	eStateID_Player_Execution2,

	// Player skill states (kept together, see SkillAttack1/12)
	eStateID_Player_SkillStriker_RushOfSword,
	eStateID_Player_SkillStriker_RushOfSword_Second,
	eStateID_Player_SkillStriker_LightOfSword,
	eStateID_Player_SkillStriker_LightOfSword_Second,
	eStateID_Player_SkillStriker_LightOfSword_Third,
	eStateID_Player_SkillStriker_EnergyShield,
	eStateID_Player_SkillGunner_BombSupport,
	eStateID_Player_SkillGunner_MultiShot,
	eStateID_Player_SkillGunner_Confuse,
	eStateID_Player_SkillHeavy_CrasyWind,
	eStateID_Player_SkillHeavy_StunCry,
	eStateID_Player_SkillHeavy_IncreaseAttack,
	/// <summary>
	/// Player_End is a closing value, 38. The player group must stay below 100, where the monster
	/// group is fixed to begin.
	/// </summary>
	eStateID_Player_End,

	/// <summary>
	/// These aliases share the values 26 and 37, so the range holds exactly 12 states. A member
	/// added after the aliases without a value would take the last alias plus one.
	/// </summary>
	eStateID_SkillAttack1 = eStateID_Player_SkillStriker_RushOfSword,
	eStateID_SkillAttack12 = eStateID_Player_SkillHeavy_IncreaseAttack,

	// Spelling used by TargetCamera
	eSTateID_Player_Begin = eStateID_Player_Begin,
	eSTateID_Player_HomingAttack = eStateID_Player_HomingAttack,
	eSTateID_Player_End = eStateID_Player_End,

	// Monster
	eStateID_Monster_Begin = 100,
	eStateID_Monster_Stand,
	eStateID_Monster_Chase,
	eStateID_Monster_Return,
	eStateID_Monster_ReadyAttack,
	eStateID_Monster_NormalAttack,
	eStateID_Monster_Skill,
	eStateID_Monster_SpecialSkill,
	eStateID_Monster_Struck,
	eStateID_Monster_KnockDown_Back,
	eStateID_Monster_KnockDown_Bounce,
	eStateID_Monster_KnockDown_Hold,
	eStateID_Monster_KnockDown_Stand,
	eStateID_Monster_KnockDown_Die,
	eStateID_Monster_KnockJump_Up,
	eStateID_Monster_Stun,
	eStateID_Monster_Tie,
	eStateID_Monster_Confuse,
	eStateID_Monster_ElectronicShock,
	eStateID_Monster_Frozen,
	eStateID_Monster_Diying,
	eStateID_Monster_Died,
	eStateID_Monster_Dummy,

	// Environment objects
	eStateID_EnvObject_Stand = 200,
	eStateID_EnvObject_WaitAttack,
	eStateID_EnvObject_Attack,
	eStateID_EnvObject_Struck,
	eStateID_EnvObject_Destroy,

	// Auto combat AI
	eStateID_AutoCombat_Ready = 300,
	eStateID_AutoCombat_Run,
	eStateID_AutoCombat_Chase,
	eStateID_AutoCombat_Combat,
	eStateID_AutoCombat_Combo,
	eStateID_AutoCombat_Skill,

	// Ambush (helper) player AI
	eStateID_AmbushPlayerAI_Appear = 400,
	eStateID_AmbushPlayerAI_Ready,
	eStateID_AmbushPlayerAI_Run,
	eStateID_AmbushPlayerAI_Chase,
	eStateID_AmbushPlayerAI_Combat,
	eStateID_AmbushPlayerAI_Combo,
	eStateID_AmbushPlayerAI_Skill,
	eStateID_AmbushPlayerAI_ReadyToLeave,
	eStateID_AmbushPlayerAI_Leave,

	// Net (duel opponent) player AI
	eStateID_NetPlayerAI_Ready = 500,
	eStateID_NetPlayerAI_CheckForChangeChar,
	eStateID_NetPlayerAI_SelectBehavior,
	eStateID_NetPlayerAI_Chase,
	eStateID_NetPlayerAI_Combat,
	eStateID_NetPlayerAI_Defense,
	eStateID_NetPlayerAI_Escape,
	eStateID_NetPlayerAI_ReadFace,
	eStateID_NetPlayerAI_SpaceOut,
	eStateID_NetPlayerAI_Failed,

	// Stage round machines
	eStateID_GameState_Normal_Ready = 600,
	eStateID_GameState_Normal_Running,
	eStateID_GameState_Normal_Failed,
	eStateID_GameState_Normal_Succeed,
	eStateID_GameState_Normal_Ending,

	eStateID_GameState_PVP_Ready = 620,
	eStateID_GameState_PVP_Running,
	eStateID_GameState_PVP_Failed,
	eStateID_GameState_PVP_TimeOver,
	eStateID_GameState_PVP_Succeed,
	eStateID_GameState_PVP_Ending,

	eStateID_GameState_InfiniteChallenge_Ready = 640,
	eStateID_GameState_InfiniteChallenge_Running,
	eStateID_GameState_InfiniteChallenge_NextWave,
	eStateID_GameState_InfiniteChallenge_Failed,
	eStateID_GameState_InfiniteChallenge_Succeed,
	eStateID_GameState_InfiniteChallenge_Ending,

	eStateID_GameState_BossRaid_Ready = 660,
	eStateID_GameState_BossRaid_Running,
	eStateID_GameState_BossRaid_Failed,
	eStateID_GameState_BossRaid_TimeOver,
	eStateID_GameState_BossRaid_Succeed,
	eStateID_GameState_BossRaid_Ending,

	eStateID_GameState_TrainCenter_Ready = 680,
	eStateID_GameState_TrainCenter_Running,
	eStateID_GameState_TrainCenter_Failed,
	eStateID_GameState_TrainCenter_Succeed,
	eStateID_GameState_TrainCenter_Ending,

	eStateID_GameState_TrainCenter_PvP_Ready = 700,
	eStateID_GameState_TrainCenter_PvP_Running,
	eStateID_GameState_TrainCenter_PvP_Failed,
	eStateID_GameState_TrainCenter_PvP_Succeed,
	eStateID_GameState_TrainCenter_PvP_Ending,

	eStateID_GameState_Tutorial_Ready = 720,
	eStateID_GameState_Tutorial_Running,
	eStateID_GameState_Tutorial_End,
}
