/*
 * Places a damaging area near a Beatable and ticks it until Duration runs out. RunEvent picks the
 * spot and snaps it to the ground: either a random distance along the beat's forward direction
 * turned by a random yaw, or AttackPoint straight ahead. Start then spawns the visual at that spot
 * and derives the hit count. Each Update can drift the spot and, every HitCycleTime seconds,
 * damages gathered targets within AttackRange and AttackAngle of it.
 */
using UnityEngine;
using System.Collections.Generic;

public class BlackRain : EffectObject 
{
	#region 프레잍 필드 스텟
	public bool			EnableRandom ;
	public float		MinRandomArea ;
	public float		MaxRandomArea ;
	public int			MinRandomAngle ;
	public int			MaxRandomAngle ;
	public bool			MoveRandom ;
	public GameObject	EffectPrefab ;
	public GameObject	StruckEffectPrefab ;
	public float		AttackRange = 5.0f;
	public float		AttackAngle = 360.0f;
	public float		AttackPoint = 5.0f;
	public float		Duration = 3.0f;
	public float		HitCycleTime = 0.3f;
	public float		MoveSpeed = 1.0f;
	public float		ResetMoveTime = 0.5f;
	#endregion

	#region 프라이빗 필드 스텟
	protected 	Vector3		_TargetPos ;
	protected 	GameObject	_Effect ;
	protected 	float		_curHitCycle ;
	protected 	int			nTotalHitCount = 1 ;
	protected	int			_curHitCount ;
	protected	float 		_RandomArea;
	protected	int			_RandomAngle;
	protected	Vector3		_CurMoveDir		= Vector3.zero;
	protected	float		_CurMoveTime ;
	#endregion
	
	// The main function to run skill
	public override void RunEvent( Beatable beat )
	{        
		base.RunEvent( beat );
		// Check the given argument  
		if(null == beat) { return ; }
		SetRandomArea();        
		SeFocusPos( beat );        
	}	
	


	#region 		함수 	부분
	// 범위를 정한다
	public void SetRandomArea()
	{
		if( this.EnableRandom )
		{
		_RandomArea = Random.RandomRange( this.MinRandomArea , this.MaxRandomArea );
		// The integer overload excludes its upper bound, so the +1 makes MaxRandomAngle itself
		// reachable; the float draw above includes both ends.
		_RandomAngle = Random.RandomRange( this.MinRandomAngle , this.MaxRandomAngle + 1 );
		}
	}
	
	// 목표 집중 지점을 설정한다
	public void SeFocusPos( Beatable beat )
	{
		if( this.EnableRandom )
		{
			Quaternion qRot = Quaternion.identity;
			this.RotateAngle( ref qRot , this._RandomAngle );
			Vector3 RandomArea = qRot * beat.GetForwardDir() ;
			this._TargetPos = beat.GetBeatablePos();
			// Example: _RandomAngle 90 and _RandomArea 3 give a point 3 units from the beat, along
			// its forward direction rotated 90 degrees about the vertical axis.
			this._TargetPos += RandomArea.normalized * this._RandomArea;
			this._TargetPos = this.GetGround( this._TargetPos );
		}else
		{
			this._TargetPos = beat.GetBeatablePos();
			// Without randomness the spot is AttackPoint times the forward direction ahead of the
			// beat, and _RandomArea and _RandomAngle are not used.
			this._TargetPos += beat.GetForwardDir() * this.AttackPoint;
			this._TargetPos = this.GetGround( this._TargetPos );
		}
		this.gameObject.transform.position = this._TargetPos;
	}
	
	
	// 각도를 이동시킨다
	public void RotateAngle( ref Quaternion qRot , float fAngle )
	{
		Vector3 v = qRot.eulerAngles;
		v.y += fAngle;
		qRot.eulerAngles = v;
	}
	
	#endregion
	
	public void Start () 
	{
		GoRun();
	}
	
	protected void GoRun()
	{
		if( EffectPrefab != null ) {
			_Effect = Instantiate( EffectPrefab ) as GameObject;
		}
		
		if( _Effect != null ) {
			// This uses _TargetPos as set by RunEvent, so RunEvent has to run before Start for the
			// effect to appear at the aimed spot.
			_Effect.transform.position = this._TargetPos;
		}
		
		// count hit 
		_curHitCycle = this.HitCycleTime;
		// Example: Duration 3 and HitCycleTime 0.5 give 6.
		nTotalHitCount = (int)(Duration / this.HitCycleTime);
	}
	
	public void Update () 
	{
		Duration -= Time.deltaTime;
		
		if( Duration < 0 ) // lifetime
		{
			DestroyEffect();
			DestroySelf();

			return ; // Exit this updating function 
		}
		
		// Update Move part
		UpdateMove();
	
		_curHitCycle -= Time.deltaTime;
		
		if( _curHitCycle < 0 ) 
		{ // hit cycle		
			// hit!!
			this._curHitCycle = this.HitCycleTime;
			OnDamage();
		}	
	}

	#region 프라이빗 함수 부분
	
	protected void UpdateMove()
	{
		if( this.MoveRandom )
		{// Do random run
			_CurMoveTime += Time.deltaTime;
			// _CurMoveDir starts at zero, so the spot stays still until _CurMoveTime first reaches
			// ResetMoveTime and ResetMove picks a direction.
			this._TargetPos += this._CurMoveDir.normalized * MoveSpeed * Time.deltaTime;
			ResetPos();
			
			if(_CurMoveTime >= ResetMoveTime )
			{
				ResetMove();	
			}
		}
	}
	
	protected void ResetPos()
	{
		this.gameObject.transform.position = this._TargetPos;
		
		if( null != _Effect )
		{
			this._Effect.transform.position = this._TargetPos;
		}
	}

	protected void ResetMove()
	{
		if( this.MoveRandom ) 
		{
			this._CurMoveTime = 0.0f;
			// Both components fall between -10 and 10, and the vector is normalized when used, so
			// only its direction matters; the speed comes from MoveSpeed.
			this._CurMoveDir = new Vector3( Random.Range( -10f , 10f )
										, 0 ,
										Random.Range( -10f , 10f ) );
		}
	}
	
	protected void DestroyEffect()
	{
		if( null != this._Effect ) 
		{
			Destroy( this._Effect.gameObject, 0.3f );
			_Effect = null;
		}
	}
	
	// on Hit effect
	protected void OnDamage()
	{ // find the targets
		List<Beatable> targets = new List<Beatable>();
		
		GetTargetsGathering(ref targets);
		
		// Check the result
		for( int i = 0 ; i < targets.Count; ++i ) 
		{
			Beatable target = targets[i];
			
			Vector3 tarPos = target.GetBeatablePos();
			Vector3 srcPos = this._TargetPos;
			// The range and angle test is centred on _TargetPos but takes its facing from
			// transform.forward.
			Vector3 forward = transform.forward;
			
			float range = this.AttackRange;
			float angle = this.AttackAngle;
			
			if( MonsterState_BaseAttack.IsValidAttack( tarPos, srcPos, forward,
				range, angle )
			 ) 
			{ // In Attack Area
				GoCamShake(false);
				
				// On Hit!!
				OnDamage( target ,transform.position, 
						_curHitCount , nTotalHitCount );
				
				// This counts every target hit, not every cycle, so it can pass nTotalHitCount
				// when several targets are in range.
				++_curHitCount;
				
				if( StruckEffectPrefab ) {
					Character chr = target as Character;
					
					if( chr != null ) {
						chr.CreateStruckEffect_Prefab( this._TargetPos, this.StruckEffectPrefab );
					}
				}
			}
		}
	}
#endregion
}
