/*
 * Holds prefab and audio references set on the component and offers lookups that pick among them.
 * The struck-effect getters choose one of two flesh variants at random, or a solid variant for any
 * other material. GetMonsterHitSound picks a random clip from the array matching the attacker's
 * class and the monster's material. GetComboGuidanceBangSound picks a short or long clip per
 * class, and both sound lookups return null when no entry fits.
 */
using UnityEngine;

public class GameEffectPrefabManager : MonoBehaviour 
{
    public GameObject EffectMistChange;

    public GameObject EffectPLayerChange_AttachPlayer;

	/// <summary>
	/// One charging prefab per class type; none of the lookups here chooses among them.
	/// </summary>
	public GameObject ChargingEffect_Striker;
	public GameObject ChargingEffect_Shooter;
	public GameObject ChargingEffect_Giantic;

	public GameObject ExcutionMark;
	public GameObject AirStrikeMark;
	
	public GameObject MonsterBleeding;
	public GameObject MonsterPoison;
	public GameObject MonsterBurn;
	public GameObject MonsterStun;
	public GameObject MonsterTie;
	public GameObject MonsterConfuse;
	public GameObject MonsterLockOn;
	public GameObject MonsterDefenceDown;
	public GameObject MonsterKnockDownDust;
	
	/// <summary>
	/// Flesh variants picked at random by GetRandomStruckEffect and GetRandomGunStruckEffect; the
	/// Solid pair below covers every other material.
	/// </summary>
	public GameObject Effect_Struck_1;
	public GameObject Effect_Struck_2;
	public GameObject Effect_StruckByGun_1;
	public GameObject Effect_StruckByGun_2;

   	public GameObject Effect_Struck_Solid;
	public GameObject Effect_Struck_GunSolid;

	public GameObject Effect_StruckMissile;

	public GameObject Effect_StrangeState_Monster_Fire;
	public GameObject Effect_StrangeState_Monster_Frozen;
	public GameObject Effect_StrangeState_Monster_Frozen_Hit;
	public GameObject Effect_StrangeState_Monster_Poizon;
	public GameObject Effect_StrangeState_Monster_ElectronicShock;
	
	/// <summary>
	/// Player-side counterparts of the monster state effects above; none of the lookups here return
	/// them.
	/// </summary>
	public GameObject Effect_StrangeState_PC_Fire;
	public GameObject Effect_StrangeState_PC_Frozen;
	public GameObject Effect_StrangeState_PC_Frozen_Hit;
	public GameObject Effect_StrangeState_PC_Poizon;
	public GameObject Effect_StrangeState_PC_ElectronicShock;

	// Drop Coin
	public GameObject Effect_DropCoin_1;
	public GameObject Effect_DropCoin_2;

	// Skill Loop Effect
	public GameObject Effect_Skill_Loop_Shield;
	public GameObject Effect_Skill_Loop_HealOfTime;
	public GameObject Effect_Skill_Loop_SteamPack;
		
		// reborn effect
	public GameObject Effect_PlayerRevive;
	
	public AudioClip Sound_MistChange;

	public AudioClip Sound_PC_FootStep;
	public AudioClip Sound_SoccerKickHitSound;
	public AudioClip Sound_Struck;
    public AudioClip Sound_Struck_ByGun;

	/// <summary>
	/// Hit-sound arrays by weapon family and material. GetMonsterHitSound uses the Sword set for
	/// GDE_Class_Striker, the Gun set for GDE_Class_Shooter and the Gigantic set for
	/// GDE_Class_Giantic.
	/// </summary>
	public AudioClip[] MonsterHitSoundMatrix_Sword_Flesh;
	public AudioClip[] MonsterHitSoundMatrix_Sword_Metal;
	public AudioClip[] MonsterHitSoundMatrix_Sword_Rock;

	public AudioClip[] MonsterHitSoundMatrix_Gun_Flesh;
	public AudioClip[] MonsterHitSoundMatrix_Gun_Metal;
	public AudioClip[] MonsterHitSoundMatrix_Gun_Rock;

	public AudioClip[] MonsterHitSoundMatrix_Gigantic_Flesh;
	public AudioClip[] MonsterHitSoundMatrix_Gigantic_Metal;
	public AudioClip[] MonsterHitSoundMatrix_Gigantic_Rock;

	public AudioClip Sound_Explosion;
	public AudioClip LowStamina;
	public AudioClip ComboSuccess;
	public AudioClip AirStrike;
	public AudioClip Excution;

	public AudioClip ComboBtn_X;
	public AudioClip ComboBtn_Y;

	public AudioClip Sound_DropCoin;
	public AudioClip Sound_ComboSuccess_GuianceBang;
	public AudioClip Sound_PortalMove;

	public AudioClip BGM_MissionClear;
	public AudioClip BGM_MissionFailed;

	// Combo Prompt Bang
	public AudioClip[] ComboGuidanceBang_Striker;
	/// <summary>
	/// Per GetComboGuidanceBangSound, index 0 holds the short clip and index 1 the long one. The
	/// Gunner array serves GDE_Class_Shooter and the Heavy array serves GDE_Class_Giantic.
	/// </summary>
	public AudioClip[] ComboGuidanceBang_Gunner;
	public AudioClip[] ComboGuidanceBang_Heavy;
	
	public GameObject GetRandomStruckEffect( MonsterAI.MonsterHitSoundMaterial mobMtl )
	{
		if( MonsterAI.MonsterHitSoundMaterial.Flesh == mobMtl )		
		{
			// Range(0,100) yields 0 to 99, half of them odd, so each flesh variant comes up with
			// even odds.
			if (UnityEngine.Random.Range(0,100)%2 == 1)
				return Effect_Struck_2;
			else
				return Effect_Struck_1;
		}
		// Metal, rock and any other non-flesh material all share the solid effect.
		return Effect_Struck_Solid;
	}

	public GameObject GetRandomGunStruckEffect( MonsterAI.MonsterHitSoundMaterial mobMtl)
	{
		if( MonsterAI.MonsterHitSoundMaterial.Flesh == mobMtl )		
		{
			if (UnityEngine.Random.Range(0,100)%2 == 1)
				return Effect_StruckByGun_2;
			else
				return Effect_StruckByGun_1;	
		}
		// Follows the same rule as GetRandomStruckEffect, using the gun variants.
		return Effect_Struck_GunSolid;
	}
	
	public AudioClip GetMonsterHitSound(GDE_ClassType class_type,MonsterAI.MonsterHitSoundMaterial hit_sound_mtl)
	{
		if(GDE_ClassType.GDE_Class_Striker == class_type)
		{
			if( MonsterAI.MonsterHitSoundMaterial.Flesh == 
				hit_sound_mtl)
			{
				if(MonsterHitSoundMatrix_Sword_Flesh.Length > 0)
				{
					// The integer Range excludes its upper bound, so n is always a valid index,
					// and the Length check keeps an empty array from being indexed.
					int n = UnityEngine.Random.Range(0,MonsterHitSoundMatrix_Sword_Flesh.Length);
					return MonsterHitSoundMatrix_Sword_Flesh[n];
				}
			}else if(MonsterAI.MonsterHitSoundMaterial.Metal == 
					 hit_sound_mtl)
			{
				if(MonsterHitSoundMatrix_Sword_Metal.Length > 0)
				{
					int n = UnityEngine.Random.Range(0,MonsterHitSoundMatrix_Sword_Metal.Length);
					return MonsterHitSoundMatrix_Sword_Metal[n];
				}
			}else if(MonsterAI.MonsterHitSoundMaterial.Rock == 
					 hit_sound_mtl)
			{
				if(MonsterHitSoundMatrix_Sword_Rock.Length > 0)
				{
					int n = UnityEngine.Random.Range(0,MonsterHitSoundMatrix_Sword_Rock.Length);
					return MonsterHitSoundMatrix_Sword_Rock[n];
				}
			}
		}else if(GDE_ClassType.GDE_Class_Giantic == class_type)
		{
			if( MonsterAI.MonsterHitSoundMaterial.Flesh == 
				hit_sound_mtl)
			{
				if(MonsterHitSoundMatrix_Gigantic_Flesh.Length > 0)
				{
					int n = UnityEngine.Random.Range(0,MonsterHitSoundMatrix_Gigantic_Flesh.Length);
					return MonsterHitSoundMatrix_Gigantic_Flesh[n];
				}
			}else if(MonsterAI.MonsterHitSoundMaterial.Metal == 
				     hit_sound_mtl)
			{
				if(MonsterHitSoundMatrix_Gigantic_Metal.Length > 0)
				{
					int n = UnityEngine.Random.Range(0,MonsterHitSoundMatrix_Gigantic_Metal.Length);
					return MonsterHitSoundMatrix_Gigantic_Metal[n];
				}
			}else if(MonsterAI.MonsterHitSoundMaterial.Rock == 
				     hit_sound_mtl)
			{
				if(MonsterHitSoundMatrix_Gigantic_Rock.Length > 0)
				{
					int n = UnityEngine.Random.Range(0,MonsterHitSoundMatrix_Gigantic_Rock.Length);
					return MonsterHitSoundMatrix_Gigantic_Rock[n];
				}
			}
		}else if(GDE_ClassType.GDE_Class_Shooter == class_type)
		{
			if( MonsterAI.MonsterHitSoundMaterial.Flesh == 
				hit_sound_mtl)
			{
				if(MonsterHitSoundMatrix_Gun_Flesh.Length > 0)
				{
					int n = UnityEngine.Random.Range(0,MonsterHitSoundMatrix_Gun_Flesh.Length);
					return MonsterHitSoundMatrix_Gun_Flesh[n];
				}
			}else if(MonsterAI.MonsterHitSoundMaterial.Metal == 
				     hit_sound_mtl)
			{
				if(MonsterHitSoundMatrix_Gun_Metal.Length > 0)
				{
					int n = UnityEngine.Random.Range(0,MonsterHitSoundMatrix_Gun_Metal.Length);
					return MonsterHitSoundMatrix_Gun_Metal[n];
				}
			}else if(MonsterAI.MonsterHitSoundMaterial.Rock == 
				     hit_sound_mtl)
			{
				if(MonsterHitSoundMatrix_Gun_Rock.Length > 0)
				{
					int n = UnityEngine.Random.Range(0,MonsterHitSoundMatrix_Gun_Rock.Length);
					return MonsterHitSoundMatrix_Gun_Rock[n];
				}
			}
		}
		// Reached for a class with no branch, for a material other than the three listed, or when
		// the matching array is empty.
		return null;
	}

	public AudioClip GetComboGuidanceBangSound(GDE_ClassType class_type,bool bShort)
	{
		int n;
		n = bShort == true ? 0 : 1;
		if(GDE_ClassType.GDE_Class_Striker == class_type)
		{
			// A class array with one entry supplies only the short clip, so asking for the long
			// one returns null.
			if(n < ComboGuidanceBang_Striker.Length)
			{
				return ComboGuidanceBang_Striker[n];
			}
		}else if(GDE_ClassType.GDE_Class_Shooter == class_type)
		{
			if(n < ComboGuidanceBang_Gunner.Length)
			{
				return ComboGuidanceBang_Gunner[n];
			}
		}else if(GDE_ClassType.GDE_Class_Giantic == class_type)
		{
			if(n < ComboGuidanceBang_Heavy.Length)
			{
				return ComboGuidanceBang_Heavy[n];
			}
		}
		return null;
	}
}
