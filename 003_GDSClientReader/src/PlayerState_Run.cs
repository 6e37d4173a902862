/*
 * Moves the player while input is held. Each frame it scales the run clip and the velocity by one
 * speed factor, plays footsteps at two marks in the clip, reapplies a camera effect and then
 * clears the owner's moving direction. Footstep marks and camera data are read from the clip's
 * animation data on enter. The RunPlayer collision entries are pushed on enter and popped on exit,
 * where the camera effect is also cleared. The state leaves for Stand on a frame with no input, or
 * for Dying when the owner is dead.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayerState_Run : PlayerState_Base
{
	private CharacterController _CharacterController;

	private List<AudioClip> _FootStepSounds = new List<AudioClip>();

	/// <summary>
	/// Positions within one loop of the run clip at which each footstep plays; they are set only
	/// when the clip has exactly two sound entries.
	/// </summary>
	private float _FootStepAnimMark_1;

	private float _FootStepAnimMark_2;

	/// <summary>
	/// Whether each footstep has played in the current loop; both are reset when the whole part of
	/// the animation time grows.
	/// </summary>
	private bool _FootStep_Hit_1;

	private bool _FootStep_Hit_2;

	private int _FootStepLastAnimtime;

	private float _FootStepSoundVolume_1 = 1f;

	private float _FootStepSoundVolume_2 = 1f;

	private string _AnimationName = string.Empty;

	private List<AnimationCamEffectInfo> list_CamEffectInfo = new List<AnimationCamEffectInfo>();

	public PlayerState_Run(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_Run;
		this._AnimationName = base.GetBasicStateAnimationName(this.ID);
	}

	public override void OnEnter()
	{
		this._Owner.EnableRotate(true);
		this.PlayAniamtion_CrossFade(this._AnimationName, true, 0.2f, false, false);
		this.PrepareFootstepSound();
		this.PrepareCamEffect();
		base.OnEnter();
		MonoSingleton<CollisionManager>.instance.Push(CollisionID.RunPlayer, CollisionChannel.PC_VS_Monster, false);
		MonoSingleton<CollisionManager>.instance.Push(CollisionID.RunPlayer, CollisionChannel.PC_VS_PC, false);
		this._FootStepLastAnimtime = 0;
		this._FootStep_Hit_1 = (this._FootStep_Hit_2 = false);
	}

	public override void OnExit()
	{
		MonoSingleton<CollisionManager>.instance.Pop(CollisionID.RunPlayer, CollisionChannel.PC_VS_Monster);
		MonoSingleton<CollisionManager>.instance.Pop(CollisionID.RunPlayer, CollisionChannel.PC_VS_PC);
		this._FootStepSounds.Clear();
		this.ClearCamEffect();
		base.OnExit();
	}

	public override void OnUpdate()
	{
		if (this.CheckDead())
		{
			this.SetNextState(StateID.eStateID_Player_Dying);
		}
		else
		{
			// The speed factor is 1.05 with an enemy near, or 1.3 otherwise, times
			// GlobalAnimSpeedAdjust; a Shooter under HealOfTime scales it by a further 0.7. With
			// an adjust of 1.0 and no enemy it is 1.3, or 0.91 under the buff.
			float num = this.NearEnemy() ? 1.05f : 1.3f;
			float num2 = this._Owner.GlobalAnimSpeedAdjust * num;
			this.CheckAndApplayGunnerConfuse(ref num2);
			this.SetAnimSpeed(this._AnimationName, num2);
			Vector3 deltaVelocity = this._Owner.GetMovingDirection() * this._Owner.GetMoveSpeed() * num2;
			this._Owner.AddDeltaMoveingBelocity(deltaVelocity);
			this.CheckAndCreateFootStepSound();
			this.CheckAndCreateCamEffect();
			// The direction is read before it is zeroed, so input must be set again before every
			// update; a single frame without it sends the player to Stand.
			if (this._Owner.GetMovingDirection().magnitude == 0f)
			{
				this.SetNextState(StateID.eStateID_Player_Stand);
			}
			this._Owner.SetMovingDirection(Vector3.zero);
		}
	}

	/// <summary>
	/// Copies the global footstep clips. If the run clip lacks exactly two sound entries, the marks
	/// and volumes keep their earlier values.
	/// </summary>
	private void PrepareFootstepSound()
	{
		this._FootStepSounds.Clear();
		for (int i = 0; i < GameController.GetInstance().FootStepSounds.Length; i++)
		{
			this._FootStepSounds.Add(GameController.GetInstance().FootStepSounds[i]);
		}
		List<AnimationSoundInfo> list = new List<AnimationSoundInfo>();
		this.GetAnimSoundInfos(this._AnimationName, ref list);
		if (list.Count == 2)
		{
			this._FootStepAnimMark_1 = list[0].AnimMark;
			this._FootStepSoundVolume_1 = list[0].Volume;
			this._FootStepAnimMark_2 = list[1].AnimMark;
			this._FootStepSoundVolume_2 = list[1].Volume;
			if (this._FootStepAnimMark_2 <= this._FootStepAnimMark_1)
			{
				this._FootStepAnimMark_1 = (this._FootStepAnimMark_1 = 0f);
			}
		}
	}

	/// <summary>
	/// Plays nothing unless there are exactly two footstep clips, both set, and both marks are
	/// above zero.
	/// </summary>
	private void CheckAndCreateFootStepSound()
	{
		if (this._FootStepSounds.Count < 2)
		{
			return;
		}
		if (!this._FootStepSounds[0] || !this._FootStepSounds[1])
		{
			return;
		}
		if (this.IsPlayingAnim())
		{
			if (this._FootStepSounds.Count == 2)
			{
				if (this._FootStepAnimMark_1 > 0f)
				{
					if (this._FootStepAnimMark_2 > 0f)
					{
						// Animation time keeps growing across loops, so its whole part counts
						// loops and its fraction is the position in the current loop. With marks
						// 0.3 and 0.7, a time of 2.4 after 1.9 resets both flags and plays step
						// one; 2.8 later plays step two. If both marks pass in one frame, only
						// step two plays.
						float num = this.GetAnimTime();
						if (this._FootStepLastAnimtime < (int)num)
						{
							this._FootStep_Hit_1 = (this._FootStep_Hit_2 = false);
							this._FootStepLastAnimtime = (int)num;
						}
						num = Mathf.Clamp01(num - (float)((int)num));
						if (num > this._FootStepAnimMark_2)
						{
							if (!this._FootStep_Hit_2)
							{
								AudioSource audioSource = SoundManager.PlayCappedSFX(this._FootStepSounds[1], this._FootStepSounds[1].name, this._FootStepSoundVolume_2, 1f, this._Owner.GetCurrentPosition());
								if (audioSource)
								{
									SoundManagerTools.MistAudioControl(ref audioSource);
								}
								this._FootStep_Hit_2 = true;
							}
						}
						else if (num > this._FootStepAnimMark_1 && !this._FootStep_Hit_1)
						{
							AudioSource audioSource = SoundManager.PlayCappedSFX(this._FootStepSounds[0], this._FootStepSounds[0].name, this._FootStepSoundVolume_1, 1f, this._Owner.GetCurrentPosition());
							if (audioSource)
							{
								SoundManagerTools.MistAudioControl(ref audioSource);
							}
							this._FootStep_Hit_1 = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Camera effects load only for owners that are neither NetPlayer nor AmbushPlayer; for those
	/// owners the list stays empty and both camera methods return at once.
	/// </summary>
	private void PrepareCamEffect()
	{
		if ((this._Owner.GetBeatableType() & (BeatableType.Beatable_NetPlayer | BeatableType.Beatable_AmbushPlayer)) == (BeatableType)0)
		{
			this.GetAnimCamEffectInfos(this._AnimationName, ref this.list_CamEffectInfo);
		}
	}

	private void CheckAndCreateCamEffect()
	{
		if (this.list_CamEffectInfo.Count == 0)
		{
			return;
		}
		if (GameController.IsValid())
		{
			if (GameController.GetInstance().gameStageMgr != null)
			{
				GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.SetCamEffectInfo(this.GetAnimCamEffect(), this.list_CamEffectInfo[0]);
			}
		}
	}

	private void ClearCamEffect()
	{
		if (this.list_CamEffectInfo.Count == 0)
		{
			return;
		}
		if (GameController.IsValid())
		{
			if (GameController.GetInstance().gameStageMgr != null)
			{
				GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.ClearCamEffectInfo(this.GetAnimCamEffect().Depth, this.list_CamEffectInfo[0].Depth, true, true);
				this.list_CamEffectInfo.Clear();
			}
		}
	}

	/// <summary>
	/// For Shooter owners, switches between a hide clip and a plain clip according to the
	/// HealOfTime buff, cross-fading only when the name changes. The new name stays in
	/// _AnimationName, so the speed set afterward applies to it.
	/// </summary>
	private void CheckAndApplayGunnerConfuse(ref float adjustAnimSpeed)
	{
		if (this.GetOwnerStatus().ClassType == GDE_ClassType.GDE_Class_Shooter)
		{
			if (this.GetOwnerStatus().BuffMgr.HasBuff(BuffType.HealOfTime))
			{
				if (this._AnimationName != "dug_hiderun")
				{
					this._AnimationName = "dug_hiderun";
					this.PlayAniamtion_CrossFade(this._AnimationName, true, 0.2f, false, false);
				}
				adjustAnimSpeed *= 0.7f;
			}
			else if (this._AnimationName != "dug_run")
			{
				this._AnimationName = "dug_run";
				this.PlayAniamtion_CrossFade(this._AnimationName, true, 0.2f, false, false);
			}
		}
	}

	/// <summary>
	/// Returns true as soon as any gathered enemy that is targetable and not an environment object
	/// gets a priority above zero. Returns false if gathering fails or no enemy qualifies.
	/// </summary>
	private bool NearEnemy()
	{
		float num = 0f;
		List<Beatable> list = new List<Beatable>();
		if (BeatableManager.GetInstance().GetTargetsGathering(this._Owner.GetEnemyFlags(), ref list))
		{
			for (int i = 0; i < list.Count; i++)
			{
				Beatable target = list[i];
				if (target && target.IsTargetable() && target.GetBeatableType() != BeatableType.Beatable_EnvObjet)
				{
					float priority = PlayerTargetPriorityCalculator.CalcualteTargetPriority(this._Owner, target, 100f, 700f, StateID.eStateID_NULL, false, -1);
					if (priority > num)
					{
						return true;
					}
				}
			}
		}
		return false;
	}
}
