/*
 * Launches the monster into the air. It computes an upward speed from the requested peak height
 * and applies it each frame as vertical delta movement, slowing gently on the way up and pulling
 * harder on the way down. The knock clip is time-scaled against the time to the peak. A separate
 * FakeCollision CharacterController, sized to the owner and on the FakePlayerOnlyCollision layer,
 * sits at the launch point until exit. On landing, or when the clip nears its end or stops,
 * movement ends and the state goes to KnockDown_Hold with the hold time from NextStateParam_float.
 */
using UnityEngine;

public class MonsterState_Knock_Up : MonsterState_Base
{
	/// <summary>
	/// Rise and fall rates in v = _Vel − a·t; the smaller _UpAccel makes a slow climb and a fast
	/// drop.
	/// </summary>
	private const float _UpAccel = 3.0f;
	private const float _DownAccel = 8.0f;

	string _AnimationName;
	
	private float _DurationTime			= 0;
	private float _HoldDuration			= 0;
	private float _UpTime				= 0;
	private float _ProcessTime			= 0;

	private Vector3 vStartPos			= Vector3.zero;
	
	private GameObject _Effect			= null;
    private GameObject _FakeCollision   = null;

	private float _UpTimeMax			= 1.5f;
	private float _Vel					= 4.3f;
	
	public MonsterState_Knock_Up(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_KnockJump_Up;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		_DurationTime = 0.0f;
		_ProcessTime = 0.0f;
		SetAnimationName();
		PlayAniamtion_CrossFade(_AnimationName, false, 0.2f);
		
		_HoldDuration = _Machine.NextStateParam_float;
		vStartPos = _Owner.GetCurrentPosition();
		
		FaceToPlayerImmediate();

		_UpTime = _UpTimeMax;
		
		// Peak height comes from NextStateParam_float2 and is floored at 1.0.
		float fHighestPos = _Machine.NextStateParam_float2;
		if(fHighestPos < 1.0f)
			fHighestPos = 1.0f;

		// From v² = 2·a·h: a height of 1.5 gives _Vel = sqrt(2·3·1.5) = 3.0, which reaches the
		// peak after 3.0/3 = 1 s.
		_Vel = CalculateSpeedFormHighestPos(fHighestPos);

        _FakeCollision = new GameObject("FakeCollision");
        _FakeCollision.transform.position = _Owner.GetCurrentPosition();
        CharacterController CharCtrl = _FakeCollision.AddComponent<CharacterController>();
        CharCtrl.height = _Owner.GetCharacterHeight();
        CharCtrl.radius = _Owner.GetCharacterRadius();
        _FakeCollision.layer = LayerMask.NameToLayer("FakePlayerOnlyCollision");


		// Animation speed is the adjusted clip length divided by the time to the peak; for
		// example, a 2 s clip × 0.5 = 1.0 over a 1 s rise gives speed 1.0.
		float fOriginalAnimationTime = GetAnimationLength(_AnimationName) * _Owner.KnockbackAniDuration;
		float fCalcAniTimeScale = fOriginalAnimationTime / GetHighestPosTime();
		SetAnimSpeed(_AnimationName, fCalcAniTimeScale);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		bool bChangeState = false;
		
		_ProcessTime += Time.deltaTime;

		if(IsPlayingAnim())
		{
			float AnimTime = GetAnimTime();
			float height = CalculateSpeed(_ProcessTime);
			_Owner.SetDeltaMovingVelocity(Vector3.up * height);
			
			if(AnimTime > 0.95f)
			{
				bChangeState = true;
			}

			// Landing needs both a non-positive speed and a grounded controller, so the rising
			// frames cannot end the state even when grounded. Animation speed is restored before
			// the switch.
			if(height <= 0.0f && CheckGround() == true)
			{
				SetAnimSpeed(_AnimationName, 1.0f);
				bChangeState = true;
			}
		}
		else
		{
			bChangeState = true;
		}

		
		if(bChangeState)
		{
            // Delta movement is ended before the hold time is passed on, and again in OnExit.
            _Owner.EndDeltaMoving();

			_Machine.SetNextStateParam_Float(_HoldDuration);
			SetNextState(StateID.eStateID_Monster_KnockDown_Hold);
		}
	}

	public override void OnExit()
	{
		_Owner.SetExecutionWait(false);

        Object.Destroy(_FakeCollision);
		_Owner.EndDeltaMoving();
		SetAnimSpeed(_AnimationName, 1.0f);
		
		if(_Effect)
		{
			Object.Destroy(_Effect);
		}
		
		base.OnExit();
	}
	
	private void SetAnimationName()
	{
		_AnimationName = _Owner.MonsterAniPrefix + "_knock";
	}

	private Vector3 CalculateDeltaMove(float anitime)
	{
		Vector3 moveVel = Vector3.zero;
		float ttt = Mathf.Clamp01(anitime);
		if(ttt < 0.5f)
		{
			moveVel = (-ttt + 0.5f) * Vector3.up * 0.25f;
		}
		else
		{
			moveVel = (-ttt + 0.5f) * Vector3.up * 0.6f;
		}

		return moveVel;
	}

	/// <summary>
	/// The speed is piecewise in time and jumps at the peak: before it v = _Vel − 3t, after it v =
	/// _Vel − 8t. With _Vel 3 at t = 1 s, the speed drops from 0 to −5.
	/// </summary>
	private float CalculateSpeed(float t)
	{
		float v = 0;
		
		if(t < GetHighestPosTime())
		{
			v = _Vel - _UpAccel * t;
		}
		else
		{
			v = _Vel - _DownAccel * t;
		}
		
		return v;
	}

	private float GetHighestPosTime()
	{
		return _Vel / _UpAccel;
	}
	
	private float CalculateSpeedFormHighestPos(float highestpos)
	{
		return Mathf.Sqrt(2.0f * _UpAccel * highestpos);
	}
	
	private bool CheckGround()
	{
		if(_Owner.GetCharacterIsGrounded())
		{
			return true;
		}
		
		return false;
	}
}
