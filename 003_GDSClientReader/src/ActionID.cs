/// <summary>
/// Lists action identifiers grouped by Striker, Gunner and Heavy, with executions first and skills
/// after; None is zero, the enum's default value.
/// </summary>
public enum ActionID
{
	None,

	//striker
	StrikerExecution,

	StrikerExecution_2,

	//gunner
	GunnerExecution,

	//heavy
	HeavyExecution,

	//Striker
	Striker_RushOfSword_1,
	Striker_RushOfSword_2,
	Striker_LightOfSword_1,
	Striker_LightOfSword_2,
	Striker_LightOfSword_3,
	Striker_EnergyShield,

	//Gunner
	Gunner_BombSupport,
	Gunner_MultiShot,
	Gunner_Confuse,		   
	
	//Heavy
	Heavy_CrasyWind,
	Heavy_StunCry,
	Heavy_IncreaseAttack,
}
