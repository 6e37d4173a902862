using UnityEngine;
using System;
//
//class CombatFomular
//
//전투에 사용되는 모든 수치는 이 class 내의 함수로 계산된다.
//
public class CombatFomular
{
	//Lv 증가시 상승 수치 Base
	private const float I_LvUp_Base = 0.03f;
	private const float I_LvUp_Base_Add_Weapon = 1f;
	private const float I_LvUp_Base_Add_Defence = 3f;

	//Critical==============================

	private const float C_CriConst = 10; 	//치명타 율 공식에 사용되는 상수
	private const float C_BaseConst = 10; 	//치명타 율 공식에 사용되는 상수
	private const float C_LvConst = 3; 		//치명타 율 공식에 사용되는 상수


	//Defence==============================

	private const float D_BaseConst = 200;			// 데미지 감소 수치에 사용되는 상수
	private const float D_LvConst = 100;			// 데미지 감소 수치에 사용되는 상수

	//Interrupt==============================

	private const float R_IntConst = 10;                    	// 저항 확률 공식에 사용되는 Base 상수
	private const float R_BaseConst = 10;                  // 저항 확률 공식에 사용되는 상수값
	private const float R_LvConst = 3;                     // 저항 확률 공식에 사용되는 상수값

	//Execution==============================

	private const float E_ExeConst = 10;					// 결속기 발동률 Base  
	private const float E_BaseConst = 10;					// 결속기 발동률 Base
	private const float E_LvConst = 3;					// 결속기 발동률 Lv

	//Etc
	public const float MaxPlayerChangeCoolTime = 120;	// 캐릭터 체인지 최대 쿨타임

	public const float ExecutionDamageMul = 2.5f;	//	결속기 데미지 배율

	public const float RegenST_Time = 1.0f;	//ST 회복시간	1초
	public const float RegenHP_Time = 1.0f;	//HP 회복시간	1초

	public const float ExecutionCool = 3.0f;			//결속기 쿨타임

	public const float MonsterAttackRangeTolerance = 2.0f;	//몬스터 공격 사거리 오차범위(몬스터 사거리가 최장점에서 멈추기 때문에)
	public const float PlayerHoldAttackSpeed = 0.16f;

	public const float ExecutionDuration = 3f;

	public const float ExecutionBackDist = 5.0f;

	//오토 플레이 시 HP 자동 회복 해야 할 비율
	public const float AutoPlay_ChangePlayerHPRatio = 0.3f;

	/// <summary>
	/// Derives the item level from its level-up experience, then uses the level overload. The
	/// progress value is discarded.
	/// </summary>
	public static float Cal_MainAvilValue(NetworkData.ItemInfo _net_ItemInfo)
	{
		float vConstProgress = 0;
		int level = GameDB.GetInstance().CalculateItemLevel(
							_net_ItemInfo.itemTypeID,
							_net_ItemInfo.LevelUpExp,
							ref vConstProgress);
		return Cal_MainAvilValue(_net_ItemInfo, level);
	}

	public static float Cal_MainAvilValue(NetworkData.ItemInfo _net_ItemInfo, int _Lv_fake)
	{
		float Return_Value = 0;
		// A null item logs a warning and yields 0 instead of throwing.
		if(_net_ItemInfo == null)
		{
			Debug.LogWarning("CombayFomular->Cal_BaseValue() : NetWorkData is Null");
			return (int)Return_Value;
		}

		Return_Value = _net_ItemInfo.mainAvil.value;
		Return_Value += Cal_IncreaseMainAvilValue_ByLv(_net_ItemInfo.GetItemDbData(), _net_ItemInfo.mainAvil, _Lv_fake);

		return Return_Value;
	}

	public static void Cal_MainAvilMinMax(NetworkData.ItemInfo _net_ItemInfo, ref int _min, ref int _max)
	{
		float vConstProgress = 0;
		int level = GameDB.GetInstance().CalculateItemLevel(
							_net_ItemInfo.itemTypeID,
							_net_ItemInfo.LevelUpExp,
							ref vConstProgress);
		Cal_MainAvilMinMax(_net_ItemInfo, level, ref _min, ref _max);
	}

	/// <summary>
	/// Scales the levelled main value by the per-mille range offsets from the item's main option.
	/// </summary>
	public static void Cal_MainAvilMinMax(NetworkData.ItemInfo _net_ItemInfo, int _Lv_fake, ref int _min, ref int _max)
	{
		float mainValue = Cal_MainAvilValue(_net_ItemInfo, _Lv_fake);
		GDS_ClientDefine.GDS_Item db = GameDB.GetInstance().FindItem(_net_ItemInfo.itemTypeID);
		GDS_ClientDefine.GDS_ItemOption rangeOption = GameDB.GetInstance().Find_MainAvil(db.OptionID);

		// BattleRangeMin and BattleRangeMax are per-mille. With 100 and 50 and a main value of
		// 200, min is 180 and max is 210.
		float rangeMin = (1000 - rangeOption.BattleRangeMin) * 0.001f;
		float rangeMax = (1000 + rangeOption.BattleRangeMax) * 0.001f;
		
		// Mathf.RoundToInt rounds halves to the nearest even integer, so 2.5 becomes 2.
		_min = Mathf.RoundToInt(mainValue * rangeMin);
		_max = Mathf.RoundToInt(mainValue * rangeMax);
	}
	
	public static float Cal_IncreaseMainAvilValue_ByLv(GDS_ClientDefine.GDS_Item db_ItemInfo, NetworkData.ItemInfo.Main_Avil _avil, int _lv)
	{
		// Level 1 or below adds no bonus.
		if(_lv <= 1) return 0;

		switch(db_ItemInfo.ItemMainType)
		{
			case GDE_ItemMainType.GDE_ItemMainType_Accessory:
				// The per-level step is rounded before it is multiplied. MainValue 100 gives 4 per
				// level for accessories and 2 for others, so level 5 adds 16 or 8. The int cast
				// truncates toward zero, so the +0.5 rounds half up only for non-negative values.
				return (int)((_avil.MainValue * 0.04f) + 0.5f) * (_lv - 1);
			default:
				return (int)((_avil.MainValue * 0.018f) + 0.5f) * (_lv - 1);
		}
	}

	public static float Cal_IncreaseMainAvilValue_ByLv(NetworkData.ItemInfo _net_ItemInfo)
	{
		float vConstProgress = 0;
		int level = GameDB.GetInstance().CalculateItemLevel(
							_net_ItemInfo.itemTypeID,
							_net_ItemInfo.LevelUpExp,
							ref vConstProgress);
		return Cal_IncreaseMainAvilValue_ByLv(_net_ItemInfo.GetItemDbData(), _net_ItemInfo.mainAvil, level);
	}

	public static bool CheckCriticalAttack(int Current_CriticalValue)
	{
		// Random.Range with int bounds excludes the upper bound, so num runs from 0 to 999 and the
		// critical value acts as per-mille. A value of 1000 or more always hits, and 0 or less
		// never does.
		int num = UnityEngine.Random.Range(0, 1000);

		if(num < Current_CriticalValue)
			return true;
		else
			return false;

	}

	public static float Cal_CriticalDamageWeight(int CriticalDmage)
	{
		// Converts per-mille to a multiplier: 1500 becomes 1.5.
		return CriticalDmage / 1000f;
	}

	//감속 수치 = Def/Def+D_BaseConst+D_LvConst*Def_Lv*1000
	public static float Cal_DamageReduction(int Current_Defence, int Def_Lv)
	{
		// The denominator is a float, so this is not integer division. Defence 300 at level 2
		// gives 300 / 700 * 1000, about 428.6.
		return Current_Defence / (Current_Defence + D_BaseConst + D_LvConst * Def_Lv) * 1000f;
	}

	//Check인터럽트 발동률 (Current_Int - Def_Int)/  1000
	public static bool CheckInterrupt(int Current_InterruptValue, int Def_InterruptVal)
	{
		int num = UnityEngine.Random.Range(0, 1000);
		float InterruptRate = Cal_InterruptRate(Current_InterruptValue, Def_InterruptVal);

		// The raw difference is compared with a roll from 0 to 999, so it acts as per-mille. 250
		// against 100 gives 150, a 15% chance. A defender at or above the attacker never triggers
		// it.
		if (num < InterruptRate)
		{
			return true;
		}
		else
			return false;

	}

	public static float Cal_InterruptRate(int Current_InterruptValue, int Def_InterruptValue)
	{
		return (Current_InterruptValue - Def_InterruptValue);
	}

	//Check결속기 발동률 (Current_EXE - Def_EXE)/ 1000
	public static bool CheckExecution(int Current_ExecutionValue, int Def_ExecutionVal)
	{
		int num = UnityEngine.Random.Range(0, 1000);
		float ExecutionRate = Cal_ExecutionRate(Current_ExecutionValue, Def_ExecutionVal);
		// Uses the same per-mille rule as interrupt. A difference of 1000 or more always triggers.
		if (num < ExecutionRate)
		 {
		    return true;
		 }
		else
			return false;


	}

	public static float Cal_ExecutionRate(int Current_ExecutionValue, int Def_ExecutionValue)
	{
		return Current_ExecutionValue - Def_ExecutionValue;
	}
}
