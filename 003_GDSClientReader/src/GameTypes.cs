using System;

/// <summary>
/// Layer pairs whose collision CollisionManager switches. The manager walks them from
/// PC_VS_Monster up to Max, so every real channel sits below Max.
/// </summary>
public enum CollisionChannel
{
	PC_VS_Monster = 0,
	PC_VS_PC,
	PC_VS_Land,
	Monster_VS_Monster,
	Monster_VS_Land,

	Max,
}

/// <summary>
/// Who pushed a collision setting; Pop removes the newest entry with the same ID. Default is the
/// bottom entry taken from the physics settings at startup.
/// </summary>
public enum CollisionID
{
	Default = 0,
	RunPlayer,
	MovingModule,
	ProcessStateMoving,
}

/// <summary>
/// One entry of a channel's collision stack.
/// </summary>
public struct ChannelCollisionInfo
{
	public CollisionID ID;
	public CollisionChannel Channel;
	public bool IsCollision;
}

public static class ARG
{
	/// <summary>
	/// An enum value as an int, for indexing arrays by enum.
	/// </summary>
	public static int TO_INT<T>(T value) where T : struct, Enum
	{
		return Convert.ToInt32(value);
	}
}

/// <summary>
/// Buff kinds. The *_Begin values open a group and are also the type of that group's first buff.
/// </summary>
public enum BuffType
{
	ChracterBuff_Begin = 0,		// attack ratio
	Chracter_MoveDown,

	PlayerBuff_Begin,			// shield
	HealOfTime,
	SteamPack,

	MonsterBuff_Begin,			// damage reflection
	Monster_FinalDamageRatio,
	Monster_ReflectDotBeDamaged,
}

/// <summary>
/// Player actions counted for the stage result.
/// </summary>
public enum EPlayerActionType
{
	Death = 0,
	Hit,
	CharacterChange,
	Recovery,
}

/// <summary>
/// Shape of a special damage area.
/// </summary>
public enum DamageType
{
	Rect = 0,
	Circle,
}

/// <summary>
/// Bits of the player's unusual-condition value (Player.GetUnusalConditionValue).
/// </summary>
[Flags]
public enum StateUnusualCondition : uint
{
	E_KNOCK_DOWN		= 0x01,
	E_STUN				= 0x02,
	E_ELECTRONIC_SHOCK	= 0x04,
	E_FROZEN			= 0x08,
	E_FIRE				= 0x10,
	E_POISON			= 0x20,
}

/// <summary>
/// Unit definitions of the game data.
/// </summary>
public class GDS_Unit
{
	public class Unit
	{
		/// <summary>
		/// The same bits as StateUnusualCondition.
		/// </summary>
		[Flags]
		public enum eUnusal : uint
		{
			eUnusal_ElectronicShock	= (uint)StateUnusualCondition.E_ELECTRONIC_SHOCK,
			eUnusal_Freeze			= (uint)StateUnusualCondition.E_FROZEN,
		}
	}
}

/// <summary>
/// Challenge modes; the value is the challenge_mode_type sent with a rank request (GDE_Challenge).
/// </summary>
public enum ChallengeDungeonType
{
	PVP		= (int)GDE_Challenge.GDE_Challenge_Duel,
	IfC		= (int)GDE_Challenge.GDE_Challenge_TimeAttack,
	Raid	= (int)GDE_Challenge.GDE_Challenge_SoloRaid,
}

/// <summary>
/// Chapter IDs of the world map; chapters start at 1.
/// </summary>
public enum Chapter
{
	Chapter1 = 1,
	Chapter2,
	Chapter3,
	Chapter4,
	Chapter5,
}

/// <summary>
/// Mission list order, ascending: missions ready to claim first, finished and rewarded ones last.
/// </summary>
public enum ESortPriority
{
	Complete = 0,
	Incomplete,
	Done,
}

/// <summary>
/// Index of an item main option in the stat calculator (the GDE_ItemMainOption value).
/// </summary>
public enum E_AptitudeType
{
	ATK = (int)GDE_ItemMainOption.GDE_ItemMainOption_IncDamage,
	DEF = (int)GDE_ItemMainOption.GDE_ItemMainOption_IncDefence,
}

/// <summary>
/// Costume parts the player chose to hide on one character slot; kept by LocalDataManager.
/// </summary>
public class CharactorCostumeLocalSetting
{
	public bool isHideWeapon;
	public bool isHideDress;
}
