/*
 * Tracks one timed skill effect on a target. The constructor stores the effect type, three
 * parameters, damage and attacker data, and UpdateTime, called once per frame, advances two timers
 * to report expiry or a periodic tick.
 */
using UnityEngine;

public class AffectedSkill {
	// Skill //
	public GDE_SkillEffect Type;

	public float Param_1;
	public float Param_2 ;
	public float Param_3 ;

	public float Demage;

	// Attacker
	public int ATK_Lv;
	public BeatableType ATK_Type;

	// Duration //
	private float _Duration;
	private float _DotTime;


	private float _ProcessTime;
	private float _CycleTime;

	public AffectedSkill(GDE_SkillEffect Type, 
		                    float p1, float p2, float p3, 
		                    float Duration, float DotTime, 
		                    float demage,

						    int AttakerLv, BeatableType AttackeType
						   )
	{
		this.Type = Type;

		Param_1 = p1;
		Param_2 = p2;
		Param_3 = p3;

		Demage = demage;

		ATK_Lv = AttakerLv;
		ATK_Type = AttackeType;

		_Duration = Duration;
		_DotTime = DotTime;

		_ProcessTime = 0;
		_CycleTime = 0;
	}

	// 0 : do nothing, 1: dot, -1: End
	public virtual int UpdateTime()
	{
		// Expiry is checked before the tick, so a frame that passes both reports -1. Example: with
		// Duration 3 and DotTime 1 it returns 1 near 1 s and 2 s, then -1 at 3 s; a DotTime of 0
		// or less never ticks.
		_ProcessTime += Time.deltaTime;
		_CycleTime += Time.deltaTime;

		if (_ProcessTime >= _Duration)
			return -1;

		if (_DotTime > 0)
		{
			if (_CycleTime >= _DotTime)
			{
				// Resetting to zero drops any overshoot: a cycle at 1.02 s with DotTime 1 restarts
				// at 0, not 0.02.
				_CycleTime = 0;
				return 1;
			}
		}

		return 0;
	}
}
