/*
 * Drives a player's charged combo attack as a small inner state machine. A ready clip plays while
 * the owner's ComboProcessor builds up charge time, and late in that clip a looping hold clip
 * takes over with its own effects and sounds. The fire clip plays as soon as the processor reports
 * a full charge. The combo entry, and so the base clip name, comes from the machine's int
 * parameter read on enter. When firing ends, the state hands off to ComboReturnStand if a return
 * clip exists, otherwise to Stand, and OnExit releases the loop effects, the sounds and the charge
 * data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayerState_ChargeAttack : PlayerState_Base
{
	/// <summary>
	/// Inner phase of the attack. OnExit sets None, and if OnUpdate ever sees None it ends the
	/// state at once.
	/// </summary>
	private enum ChargeState
	{
		None,
		Ready,
		Hold,
		Fire
	}

	private List<GameObject> _listLoopEffects = new List<GameObject>();

	private List<AudioSource> _listLoopSounds = new List<AudioSource>();

	/// <summary>
	/// Base clip name taken from the combo info; the ready, loop and return clips are named by
	/// adding a suffix to it.
	/// </summary>
	private string _AnimationName;

	private string _StateStart_ComboString;

	private ComboDefineManager.ComboInfo _ComboInfo;

	private bool bChargeHold;

	private PlayerState_ChargeAttack.ChargeState _ChargeState;

	private bool bHitOk;

	private int _ComboIndex;

	public PlayerState_ChargeAttack(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_ChargeAttack;
	}

	/// <summary>
	/// SetComboAttackInfo must run first, because the ready clip name is built from the name it
	/// sets. Charge time is zeroed so that Ready counts from nothing.
	/// </summary>
	public override void OnEnter()
	{
		this.SetComboAttackInfo();
		this._StateStart_ComboString = this._Owner.ComboProcessor.GetCompositeComboString();
		this._ChargeState = PlayerState_ChargeAttack.ChargeState.Ready;
		this.PlayAniamtion_Play(this.GetReadyAnimation(), false, false, false);
		this.bChargeHold = true;
		this._Owner.ComboProcessor.BeginComboState();
		this.FaceToAttackableTarget();
		this.bHitOk = false;
		this._Owner.ComboProcessor.ClearChargeTime();
		base.OnEnter();
	}

	/// <summary>
	/// In Ready and Hold, each frame adds Time.deltaTime to the charge. The full-charge test comes
	/// before the 0.8 test, so a charge that fills early goes from Ready straight to Fire with no
	/// loop phase.
	/// </summary>
	public override void OnUpdate()
	{
		bool flag = false;
		if (this.CheckDead())
		{
			this.SetNextState(StateID.eStateID_Player_Dying);
		}
		else if (this._ChargeState == PlayerState_ChargeAttack.ChargeState.Ready)
		{
			this._Owner.ComboProcessor.AddChargeTime(Time.deltaTime);
			if (this._Owner.ComboProcessor.GetChargeState() == ComboDefineManager.SkillType.ChrageFull)
			{
				this._ChargeState = PlayerState_ChargeAttack.ChargeState.Fire;
				this._Owner.ComboProcessor.ClearChargeState();
				this.PlayAniamtion_Play(this.GetFireAnimation(), false, false, false);
				this.bChargeHold = false;
			}
			else
			{
				// Ready moves to Hold only after 80% of the ready clip has played; the loop clip
				// then cross-fades in over 0.1 seconds.
				float normalizedTime = this._Animation[this.GetReadyAnimation()].normalizedTime;
				if (normalizedTime > 0.8f)
				{
					this._ChargeState = PlayerState_ChargeAttack.ChargeState.Hold;
					this.PlayAniamtion_CrossFade(this.GetLoopAnimation(), true, 0.1f, false, false);
					List<AnimationEffectInfo> list = new List<AnimationEffectInfo>();
					this.GetAnimEffectInfos(this.GetLoopAnimation(), ref list);
					for (int i = 0; i < list.Count; i++)
					{
						if (!(bool)list[i].EffectPrefab)
						{
							return;
						}
						GameObject item = this._Owner.CreateEffect_AnimEffect(list[i].EffectPrefab, list[i].DetachFromParent, list[i].AttachBone, list[i].UseParentScale, list[i].LifeTime, true);
						this._listLoopEffects.Add(item);
					}
					List<AnimationSoundInfo> list2 = new List<AnimationSoundInfo>();
					this.GetAnimSoundInfos(this.GetLoopAnimation(), ref list2);
					for (int j = 0; j < list2.Count; j++)
					{
						AnimationSoundInfo animationSoundInfo = list2[j];
						if (animationSoundInfo != null)
						{
							AudioSource item2 = null;
							// Clip and Voice entries play their own clip, while Group picks a
							// weighted random item from the owner's AnimSound group by name. Each
							// started source is then made 2D.
							switch (animationSoundInfo.type)
							{
							case AnimationSoundInfo.Type.Clip:
							case AnimationSoundInfo.Type.Voice:
								if (animationSoundInfo.SoundClip != null)
								{
									item2 = SoundManager.PlaySFX(animationSoundInfo.SoundClip, 1f, 1f, Vector3.zero, true, 0f, null, SoundDuckingSetting.DoNotDuck, 0f, 1f);
								}
								break;
							case AnimationSoundInfo.Type.Group:
							{
								AnimationSoundGroupItem randomWeightItem = this._Owner.AnimSound.GetRandomWeightItem(animationSoundInfo.GroupName);
								if (randomWeightItem != null && randomWeightItem.SoundClip != null)
								{
									item2 = SoundManager.PlaySFX(randomWeightItem.SoundClip, 1f, 1f, Vector3.zero, true, 0f, null, SoundDuckingSetting.DoNotDuck, 0f, 1f);
								}
								break;
							}
							}
							if (item2 != null)
							{
								SoundManagerTools.make2D(ref item2);
							}
							// A null source can be added here when there was no clip, and OnExit
							// skips such entries when stopping.
							this._listLoopSounds.Add(item2);
						}
					}
				}
			}
		}
		else if (this._ChargeState == PlayerState_ChargeAttack.ChargeState.Hold)
		{
			this._Owner.ComboProcessor.AddChargeTime(Time.deltaTime);
			if (this._Owner.ComboProcessor.GetChargeState() == ComboDefineManager.SkillType.ChrageFull)
			{
				this._ChargeState = PlayerState_ChargeAttack.ChargeState.Fire;
				this._Owner.ComboProcessor.ClearChargeState();
				this.PlayAniamtion_CrossFade(this.GetFireAnimation(), false, 0.1f, false, false);
				this.bChargeHold = false;
			}
		}
		else if (this._ChargeState == PlayerState_ChargeAttack.ChargeState.Fire)
		{
			if (this.IsPlayingAnim())
			{
				// Fire ends past 85% of the clip or when it stops playing. ProcessAnimEvent still
				// runs on the frame the limit is crossed.
				float animTime = this.GetAnimTime();
				if (animTime > 0.85f)
				{
					flag = true;
				}
				this.ProcessAnimEvent(animTime, 1f);
			}
			else
			{
				flag = true;
			}
		}
		else
		{
			flag = true;
		}
		if (flag)
		{
			this._Owner.ComboProcessor.ClearCompositeComboString();
			// Only the base name is passed on, because ComboReturnStand adds the _R suffix itself.
			// For example, base atk1 gives ready atk1_ready, loop atk1_loop, fire atk1 and return
			// atk1_R.
			if (this._Animation.GetClip(this._AnimationName + "_R"))
			{
				this._Machine.SetNextStateParam_String(this._AnimationName);
				this.SetNextState(StateID.eStateID_Player_ComboReturnStand);
			}
			else
			{
				this.SetNextState(StateID.eStateID_Player_Stand);
			}
		}
	}

	/// <summary>
	/// Ends the combo state that OnEnter began and resets the phase to None. It also releases every
	/// loop effect and sound and zeroes the charge time, so the next entry starts clean.
	/// </summary>
	public override void OnExit()
	{
		this._Owner.ComboProcessor.EndComboState();
		this._Owner.ComboProcessor.ClearChargeState();
		this._StateStart_ComboString = string.Empty;
		this._ComboInfo = null;
		this._Owner.ComboProcessor.ClearChargeState();
		this.bChargeHold = false;
		this._ChargeState = PlayerState_ChargeAttack.ChargeState.None;
		for (int i = 0; i < this._listLoopEffects.Count; i++)
		{
			UnityEngine.Object.Destroy(this._listLoopEffects[i]);
		}
		this._listLoopEffects.Clear();
		for (int j = 0; j < this._listLoopSounds.Count; j++)
		{
			if (this._listLoopSounds[j] != null)
			{
				this._listLoopSounds[j].Stop();
			}
		}
		this._listLoopSounds.Clear();
		this._Owner.ComboProcessor.ClearChargeTime();
		base.OnExit();
	}

	/// <summary>
	/// Reads the combo index from the machine's int parameter, which is set before the transition.
	/// If no combo info is found, the error is logged and _AnimationName keeps its prior value; on
	/// a first entry that is null, so the ready clip name is just _ready.
	/// </summary>
	private void SetComboAttackInfo()
	{
		this._ComboIndex = this._Machine.NextStateParam_int;
		this._ComboInfo = this._Owner.ComboProcessor.GetReadyProcessComboInfo(this._ComboIndex);
		if (this._ComboInfo == null)
		{
			Debug.LogError("PlayerState_Attack.GetComboAnimation()  ==> Could not find combo info");
		}
		else
		{
			this._AnimationName = this._ComboInfo.Animation;
		}
	}

	private string GetReadyAnimation()
	{
		return this._AnimationName + "_ready";
	}

	private string GetLoopAnimation()
	{
		return this._AnimationName + "_loop";
	}

	private string GetFireAnimation()
	{
		return this._AnimationName;
	}

	/// <summary>
	/// Searches within the attack range plus the moving distance and turns the owner toward any
	/// target found. Zeroing y changes only the heading, and with no target the facing is left as
	/// it was.
	/// </summary>
	private void FaceToAttackableTarget()
	{
		Beatable beatable = null;
		StateID comboSkillTargetStateID = this.GetComboSkillTargetStateID();
		float range = this.GetComboSkillMovingRange();
		if (comboSkillTargetStateID == StateID.eStateID_NULL)
		{
			beatable = this.GetAttackableTarget(this._StateAnimData.AttackRange + range, 12f);
		}
		else
		{
			beatable = this.GetAttackableTarget_TargetStateCheck(this._StateAnimData.AttackRange + range, 12f, comboSkillTargetStateID);
		}
		if (beatable != null)
		{
			Vector3 vector = beatable.gameObject.transform.position - this._Owner.GetBeatablePos();
			vector.y = 0f;
			this._Owner.SetRotation(Quaternion.LookRotation(vector.normalized));
		}
	}

	/// <summary>
	/// Always eStateID_NULL, so FaceToAttackableTarget always takes the plain GetAttackableTarget
	/// branch.
	/// </summary>
	private StateID GetComboSkillTargetStateID()
	{
		return StateID.eStateID_NULL;
	}

	private float GetComboSkillMovingRange()
	{
		float result = (float)this._StateAnimData.CalMovingDistance;
		return result;
	}

	protected override void OnHitMark(int CurHitNo, int TotalHitCount)
	{
	}
}
