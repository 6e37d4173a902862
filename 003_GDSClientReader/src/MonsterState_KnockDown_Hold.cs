/*
 * Holds a knocked-down monster on the ground. It loops knockhold for a time given in
 * NextStateParam_float, shows an execution mark if the owner is waiting for execution, and then
 * stands up through KnockDown_Stand. The countdown runs only while monsters are not globally
 * paused; during a tutorial pause it is refilled instead. AddHoldDurationForExecution and
 * AddHoldBounceAni are public hooks that extend the hold or play a short bounce clip over the
 * loop. On exit, the mark, the execution wait flag and every Monster_FinalDamageRatio buff are
 * cleared.
 */
using UnityEngine;

public class MonsterState_KnockDown_Hold : MonsterState_Base
{
	string _AnimationName;

	private float _HoldMaxTime		= 0;
	private float _HoldDuration		= 0;

    /// <summary>
    /// At most one mark is created per entry, and it is destroyed and nulled on exit.
    /// </summary>
    private GameObject ExecutionEffect = null;

	/// <summary>
	/// Time left on a bounce clip. While it is above zero the knock clip shows; when it reaches
	/// zero the knockhold loop resumes.
	/// </summary>
	private float _BounceDuration	= 0;


    public MonsterState_KnockDown_Hold(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_KnockDown_Hold;
	}
	
	public override void OnEnter()
	{
		base.OnEnter();

		_HoldMaxTime = _Machine.NextStateParam_float;
		_HoldDuration = _Machine.NextStateParam_float;


		SetAnimationName();
		PlayAniamtion_CrossFade(_AnimationName, true, 0.2f);

        if (_Owner.IsExecutionWait())
        {
            this.CreateExecutionWaitEffect();
        }
	}
	
	public override void OnUpdate()
	{
        base.OnUpdate();

		bool bChangeState = false;

		// Death here goes straight to Died, not Diying, after the animation is stopped.
		if(CheckDead())
		{
			_Animation.Stop();
			SetNextState(StateID.eStateID_Monster_Died);
			return;
		}

		CheckBounceEnd();
		
		if(false == MonsterManager.IsPauseAllMonsters())
		{
			_HoldDuration -= Time.deltaTime;
			if(_HoldDuration <= 0)
			{
                // When the hold expires, an execution state change from Targeting to None is
                // reported to the stat data manager.
                GameController.GetInstance().gameStatDataManager.ChangeMonsterExecutionState(MonsterStatus.MobExecutionState.Targeting, MonsterStatus.MobExecutionState.None);

				bChangeState = true;
			}
		}
		else
		{
			// In the tutorial the timer is kept at twice the max while paused; for example, a 2 s
			// max stays at 4 s, so the monster is still down when play resumes.
			if (GameController.GetInstance() is TutorialController_InGame)
				_HoldDuration = _HoldMaxTime * 2.0f;
		}
		
		if(bChangeState)
		{
			SetNextState(StateID.eStateID_Monster_KnockDown_Stand);
		}
	}

	
	public override void OnExit()
	{
        DestroyExecutionWaitEffect();
        _Owner.SetExecutionWait(false);

		if(GetOwnerStatus().BuffMgr.HasBuff(BuffType.Monster_FinalDamageRatio))
		{
			GetOwnerStatus().BuffMgr.RemoveAllSameBuffType(BuffType.Monster_FinalDamageRatio);
		}

		base.OnExit();
	}
	
	private void SetAnimationName()
	{
		_AnimationName = _Owner.MonsterAniPrefix + "_knockhold";
	}

    private void CreateExecutionWaitEffect()
    {
        if (ExecutionEffect) return;

        GameObject prefab = GameController.GetInstance().GetGameEffectPrefabMgr().ExcutionMark;
        if ( prefab)
        {
            ExecutionEffect = _Owner.CreateEffect(prefab, _Owner.hp_offset + Vector3.up * 0.1f, true);
        }
    }

    private void DestroyExecutionWaitEffect()
    {
        if (ExecutionEffect)
        {
            Object.Destroy(ExecutionEffect);
            ExecutionEffect = null;
        }
    }

    public void AddHoldDurationForExecution(float addTime)
    {
        // Only extensions from 0 up to just under 3 seconds are accepted, and negatives or 3.0 and
        // above are ignored. Repeated calls keep adding.
        if (addTime < 0 || addTime >= 3.0f) return;

        _HoldDuration += addTime;
    }

	public void AddHoldBounceAni()
	{
		// Plays the knock clip once over the loop and gives it 0.7 s before CheckBounceEnd
		// restores knockhold.
		PlayAniamtion_CrossFade(GetBounceAniName(), false, 0.2f);
		_BounceDuration = 0.7f;
	}

	private void CheckBounceEnd()
	{
		if(_BounceDuration > 0.0f)
		{
			_BounceDuration -= Time.deltaTime;
			if(_BounceDuration <= 0.0f)
			{
				_BounceDuration = 0.0f;
				PlayAniamtion_CrossFade(_AnimationName, true, 0.2f);
			}
		}
	}

	private string GetBounceAniName()
	{
		return _Owner.MonsterAniPrefix + "_knock";
	}
}
