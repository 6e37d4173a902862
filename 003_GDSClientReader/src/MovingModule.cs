/*
 * Moves a monster during a window of its animation time. It either moves along its facing after a
 * random turn, or moves toward a point picked once per run. Init resets the state. Each Update
 * takes the current animation time and works in order. It first pushes collision settings and
 * invincibility, once. At TargetingTime it picks the target, and inside the move window it adds
 * velocity. When movement stops, it undoes the collision and invincibility changes. StopMove stays
 * set until Reset or OnRemove, so a stopped module ignores later updates.
 */
using UnityEngine;

#region INTRODUCE

[System.Serializable]
public class MovingModule
{
	public delegate void OnChange();
	public enum DirectionType
	{
		Rand = 0,
		Target = 1,
		PivotTarget = 2,
		Distance = 3,
	}
	
	public bool Moving; // 움직이느냐 안움직이느냐.
	public DirectionType Dtype;
	public float MoveStartTime=0;
	public float MoveEndTime=0;
	public int StartDirection=0;
	public float MoveDistance=0;
	public float MoveSpeed=1f;
	public int EndDirection=360;
	private Vector3 TargetPos = Vector3.zero;
	private float TargetDist;
	public float TargetDistOffset;
	public float TargetingTime;
	private Vector3 CalTargetPosOffset = Vector3.zero;
	public Vector3 TargetPosOffset = Vector3.zero;
	public bool Invincible;
	public bool IsCollision = true;
	public bool IsCollisionToMonster = true;
	private bool Targeting; // 대상이 한번만 정해지도록.
	/// <summary>
	/// True while collision settings are pushed and invincibility is applied. It guards Uninit, so
	/// each Push is matched by exactly one Pop.
	/// </summary>
	private bool Initalize;
	private bool StopMove;

	private Beatable Owner;
	private OnChange ChangeTargetCallback;

	public void Init(Beatable owner, OnChange TarCb )
	{
		Owner = owner;
		ChangeTargetCallback = TarCb;
		if ( null != Owner )
			Reset();
	}

	private void SetCollision( bool restore = false )
	{
		if ( restore == false )
		{
			// These pushed values stay in effect until the matching Pop in Uninit.
			MonoSingleton<CollisionManager>.instance.Push( CollisionID.MovingModule, CollisionChannel.PC_VS_Monster, IsCollision );
			MonoSingleton<CollisionManager>.instance.Push( CollisionID.MovingModule, CollisionChannel.Monster_VS_Monster, IsCollisionToMonster );
		}
		else
		{
			MonoSingleton<CollisionManager>.instance.Pop( CollisionID.MovingModule, CollisionChannel.PC_VS_Monster );
			MonoSingleton<CollisionManager>.instance.Pop( CollisionID.MovingModule, CollisionChannel.Monster_VS_Monster );
		}
	}

	private void SetInvincible(bool invincible)
	{
		if ( Owner is MonsterAI )
		{
			MonsterAI MonAI = Owner as MonsterAI;
			MonAI.SetInvincible( invincible );
			MonAI.SetHideHP( invincible );
		}
	}

	public bool IsStop()
	{
		return StopMove;
	}

	private void OnStop()
	{
		Uninit();
	}

	public void Reset()
	{
		OnRemove();
	}
	
	public void OnRemove()
	{
		Uninit();

		StopMove = false;
	}

	private void Init()
	{
		if ( Initalize == false )
		{
			SetCollision();
			SetInvincible( Invincible );
			Initalize = true;
		}
	}

	private void Uninit()
	{
		if ( Initalize )
		{
			SetCollision(true);
			SetInvincible(false);
			Initalize = false;
			Targeting = false;
		}
	}

	//인디케이터 피벗 보정
	public void GetPivot(ref Vector3 vCurPos, ref Quaternion qCurRot)
	{
		// For PivotTarget the indicator is placed at the chosen target position, and the rotation
		// is left as passed in.
		if ( Dtype == DirectionType.PivotTarget )
		{
			vCurPos = TargetPos;
		}
	}

	public void Update( float fAniTime )
	{
		if ( StopMove )
			return;

		if ( !Initalize )
			Init();

		// Targeting is cleared only in Uninit, so the target is chosen once per run.
		if ( Targeting == false && IsTarget(fAniTime) )
			SetTarget();
		
		if ( Targeting == true && IsMove(fAniTime) )
			RunMove();

		// Uninit runs in the same frame that movement stops, restoring collision and invincibility
		// at once.
		if( StopMove )
			OnStop();
	}
	
	// 이동중인지 판단.
	private bool IsMove(float fAniTime)
	{
		// Both bounds are inclusive.
		return fAniTime >= MoveStartTime && fAniTime <= MoveEndTime;
	}

	private bool IsTarget(float fAniTime)
	{
		return fAniTime >= TargetingTime;
	}

	private void RotateAngle(ref Quaternion qRot, float fAngle)
	{
		Vector3 vEuler = qRot.eulerAngles;
		vEuler.y += fAngle;
		qRot.eulerAngles = vEuler;
	}

	public void SetTarget()
	{
		if ( Dtype == DirectionType.Rand )
		{
			// Unity's integer Random.Range excludes the maximum, hence the +1: the defaults 0 and
			// 360 give a yaw turn from 0 to 360 degrees inclusive.
			int rot = UnityEngine.Random.RandomRange(StartDirection, EndDirection + 1);
			Quaternion tempRot = Owner.GetCurrentRot();
			RotateAngle( ref tempRot, rot );
			Owner.SetRotation( tempRot );
		}
		else if ( Dtype == DirectionType.Target || Dtype == DirectionType.PivotTarget || Dtype == DirectionType.Distance)
		{
			// Distance aims MoveDistance ahead along the current facing. Target and PivotTarget
			// take the active player's position at this moment only, and the owner does not keep
			// following the player afterwards.
			if ( Dtype == DirectionType.Distance ) // 보스와 캐릭터의 거리로 계산하고,
				TargetPos = Owner.transform.position + Owner.transform.forward * MoveDistance;
			else // 타겟을 따라감.
				TargetPos = GetPlayer().GetCurrentPosition();

			CalcPostTargetPos();
			Owner.LookAt(TargetPos);
		}

		if ( null != ChangeTargetCallback )
			ChangeTargetCallback();

		Targeting = true;
	}

	private void CalcPostTargetPos()
	{
		// Distance to the target plus TargetDistOffset, exposed through GetTargetDist. The
		// positional offset is stored separately and applied only while moving.
		TargetDist = (Owner.transform.position - TargetPos).magnitude + TargetDistOffset;
		CalTargetPosOffset = EffectObject.GetOffset(Owner.transform, TargetPosOffset);
	}

	private Player GetPlayer()
	{
		return PlayerController.GetInstance().GetActivePlayer();
	}

	private void RunMove()
	{
		Character parent = Owner as Character;

		if(parent == null)	//있어서는 안될 것 같은 상황.
			return;

		CollisionFlags found_flags = parent.LastCollisionFlags;

		// Any collision other than with the ground stops the module, but this frame's movement is
		// still applied.
		if ( found_flags != CollisionFlags.None && found_flags != CollisionFlags.CollidedBelow )
		{
			StopMove = true;	//모듈 기능 정지.
		}
		
		switch(Dtype)
		{
		case DirectionType.Rand:
			MoveDir( Owner.transform.forward );
			break;
		case DirectionType.Target:
		case DirectionType.PivotTarget:
		case DirectionType.Distance:
			MoveTarget();
			break;
		}
	}

	private void MoveDir( Vector3 dir )
	{
		Character parent = Owner as Character;
		if(parent == null)
			return;

		parent.AddDeltaMoveingBelocity(dir.normalized * MoveSpeed);
	}

	private void MoveTarget()
	{
		Vector3 MoveTargetPos = TargetPos + CalTargetPosOffset;

		Vector3 Pos = Owner.transform.position;

		// Height is ignored, so the owner moves and stops on the horizontal plane only.
		MoveTargetPos.y = Pos.y = 0;
		Vector3 Dir = MoveTargetPos - Pos;
		// Within MoveSpeed * 0.025 of the goal no velocity is added; with MoveSpeed 10 that zone
		// is 0.25 units.
		if ( Dir.magnitude > MoveSpeed * 0.025f)
		{
			// If one frame at MoveSpeed would reach or pass the goal, the remaining offset becomes
			// the velocity and the module stops. For example, speed 10 over a 0.02 s frame covers
			// 0.2, so a 0.15 gap ends the move.
			Vector3 MoveVector = Dir.normalized * MoveSpeed ;

			// 이동이 거리보다 크다면
			if ( MoveVector.magnitude * Time.deltaTime >= Dir.magnitude )
			{
				MoveVector = Dir;
				StopMove = true;
			}

			(Owner as Character).AddDeltaMoveingBelocity( MoveVector );
		}
	}

	public float GetTargetDist()
	{
		return TargetDist;
	}
}

#endregion
