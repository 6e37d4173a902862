/*
 * Base state for characters in the state machine. It plays a named clip on the owner's Animation
 * component and, on each play, copies that clip's combat, moving, speed and effect-object entries
 * from the owner's AnimData into _StateAnimData. Subclasses start a clip with one of the play
 * helpers, then on each update pass the animation time to ProcessHitMark, ProcessStateMoving,
 * ProcessAnimEffectAndSound and ProcessAnimEffectObject. They override OnHitMark to act on each
 * hit. PC-versus-monster collision is pushed off while a moving window asks for it and popped when
 * the window ends or the state exits; _IgnoreCullision keeps each push paired with one pop.
 */
using UnityEngine;
using System.Collections.Generic;

public class CharacterStateBase : FSMState<Character>
{
	protected Animation			_Animation;
	protected StateAnimationData _StateAnimData;
	/// <summary>
	/// Index of the next hit mark to fire. It is set to 0 whenever combat data is loaded and counts
	/// up toward _StateAnimData.HitCount.
	/// </summary>
	protected int				_ProcessedHitCount;
	protected StateEffectAndSound _StateEffectAndSound;
	/// <summary>
	/// Created only in PrepareAnimationData, and only when the owner's AnimData has effect-object
	/// entries, so it stays null for owners without them.
	/// </summary>
	protected StateAnimEffectObject	_StateAnimEffectObject;
	
	/// <summary>
	/// Name of the clip last started by _PlayAnimation. The time, speed and end helpers index
	/// _Animation with it, so a clip must have been played first.
	/// </summary>
	protected string		_StateAnimationName;

	/// <summary>
	/// True while this state holds a Push on CollisionManager for ProcessStateMoving. Each Pop
	/// clears it first, so at most one push is outstanding.
	/// </summary>
	private bool _IgnoreCullision;

	/// <summary>
	/// The owner must carry an Animation component, because every playback helper goes through
	/// _Animation.
	/// </summary>
	public CharacterStateBase( FSMSystem<Character> Machine ) : base( Machine )
	{
		_Animation = _Machine.Owner.GetComponent<Animation>();
		_StateAnimData = new StateAnimationData();
		_StateEffectAndSound = new StateEffectAndSound( _Machine.Owner );
	}

	/// <summary>
	/// Records the clip as the owner's LastStateAnimation and releases any collision override still
	/// held, so leaving mid-move does not leave PC-versus-monster collision off. base.OnExit then
	/// fires and drops the callback.
	/// </summary>
	public override void OnExit()
	{
		_Machine.Owner.LastStateAnimation = _StateAnimationName;

		if (_IgnoreCullision)
		{
			_IgnoreCullision = false;
			MonoSingleton<CollisionManager>.instance.Pop(CollisionID.ProcessStateMoving, CollisionChannel.PC_VS_Monster);
		}

		base.OnExit();
	}
	
	/// <summary>
	/// FSMSystem calls this right after OnExit, so the next entry into this state starts with empty
	/// clip data and no clip name.
	/// </summary>
	public override void Reset()
	{
		_StateAnimData.Clear();
		_StateEffectAndSound.Clear();
		
		_StateAnimationName	= string.Empty;
		
		base.Reset();
	}
	
	/// <summary>
	/// bLoop picks WrapMode.Loop, otherwise Once. The clip blends in over fadetime seconds instead
	/// of cutting in.
	/// </summary>
	public void	PlayAniamtion_CrossFade( string aniname, bool bLoop, float fadetime, bool bCritical = false, bool bReverse = false )
	{
		WrapMode		anim_mode = ( bLoop ) ?( WrapMode.Loop ) : ( WrapMode.Once );	
		_PlayAnimation( true, aniname, anim_mode, fadetime, bCritical, bReverse );		
	}

	public void PlayAniamtion_Play( string aniname, bool bLoop, bool bCritical, bool bReverse = false )
	{
		WrapMode anim_mode = ( bLoop ) ? ( WrapMode.Loop ) : ( WrapMode.Once );
		_PlayAnimation( false, aniname, anim_mode, 0f, bCritical, bReverse );
	}

	/// <summary>
	/// ClampForever holds the clip on its last frame once it reaches the end.
	/// </summary>
	public void PlayAnimation_PlayLastKey( string aniname )
	{
		_PlayAnimation( false, aniname, WrapMode.ClampForever, 0, false, false );
	}

	/// <summary>
	/// Shared path of the three play helpers. A missing clip logs an error and returns before
	/// anything changes, so _StateAnimationName still names the previous clip. After playback
	/// starts, it reloads per-clip data and effects and clears any rush target, so
	/// SetRushMovingData has to be called after playing.
	/// </summary>
	void _PlayAnimation( bool bUseCroseFade, string aniname, WrapMode mode, float fadetime, bool bCritical, bool bReverse = false )
	{
		if ( _Animation.GetClip( aniname ) == null )
		{
			Debug.LogError( ">>>>>>>>>>>>>> _PlayAnimation --> Could not find animation clip [" + aniname + "]" );
			return;
		}
			
		
		// Reverse play starts at the clip's length so that the negative speed set below runs it
		// back toward 0.
		_Animation[ aniname ].time = ( bReverse ) ? ( _Animation[ aniname ].length ) : ( 0.0f );
		_Animation.wrapMode = mode;

		if ( bUseCroseFade )
			_Animation.CrossFade( aniname, fadetime );
		else
			_Animation.Play( aniname );

		// Speed is ±1 scaled by the owner's GlobalAnimSpeedAdjust. For example, a reverse play
		// with an adjust of 1.5 runs at -1.5.
		SetAnimSpeed( aniname, ( bReverse ) ? ( -1f ) : ( 1f ) ); 

		PrepareAnimationData( aniname );

		PrepareEffectAndSound( aniname, bCritical );

		_StateAnimationName = aniname;
		_Machine.Owner.CurrStateAnimation = _StateAnimationName;

		// With no target, ProcessStateMoving uses plain forward movement until SetRushMovingData
		// supplies one.
		_StateAnimData.RushMovingTarget = null;
	}

	/// <summary>
	/// Changes the wrap mode only while the current state clip is still playing.
	/// </summary>
	public void SetLoop( bool bLoop )
	{
		if ( IsPlayingAnim() )
		{
			_Animation.wrapMode = ( bLoop ) ? ( WrapMode.Loop ) : ( WrapMode.Once );
		}
	}

	public bool IsPlayingAnim()
	{
		return ( _Animation.IsPlaying( _StateAnimationName ) );
	}
	
	/// <summary>
	/// Returns the current clip's normalizedTime, or 0 when no clip name is set, as after Reset.
	/// </summary>
	public float GetAnimTime()
	{
		if ( string.IsNullOrEmpty( _StateAnimationName ) )
			return 0f;

		if( _StateAnimationName.Length  > 0 )
			return _Animation[ _StateAnimationName ].normalizedTime;
		else
			return 0f;
	}
	/// <summary>
	/// Final speed is fSpeed times the owner's GlobalAnimSpeedAdjust. For example, 1 with an adjust
	/// of 0.5 gives half speed.
	/// </summary>
	public void SetAnimSpeed( string animName, float fSpeed )
	{
		_Animation[ animName ].speed = fSpeed * _Machine.Owner.GlobalAnimSpeedAdjust;
	}

	public float GetCurAnimSpeed()
	{
		return _Animation[ _StateAnimationName ].speed;
	}

	public float GetAnimationLength( string animName )
	{
		return _Animation[ animName ].length;
	}

	public float GetCurAnimTime()
	{
		return _Animation[ _StateAnimationName ].time;
	}
	
	public float GetCurAnimTotalTime()
	{
		return _Animation[ _StateAnimationName ].length;
	}
	
	/// <summary>
	/// True when the clip has stopped, or when it is both within 0.2 s of its length and at 90% or
	/// more of normalized time. A 3 s clip at 2.85 s (0.15 left, 0.95 normalized) counts as ended.
	/// A 1 s clip at 0.85 s has 0.15 s left but is only at 0.85 normalized, so it does not.
	/// </summary>
	public bool IsEndAnimation()
	{
		return ( ( !IsPlayingAnim() )
			 || ( ( ( _Animation[ _StateAnimationName ].length - _Animation[ _StateAnimationName ].time ) <= 0.2f )
			 && ( _Animation[ _StateAnimationName ].normalizedTime >= 0.9f ) ) );
	}

	public bool IsLooping()
	{
		return ( _Animation.wrapMode == WrapMode.Loop );
	}
	
	/// <summary>
	/// Fires at most one hit per call: when the time reaches the next unprocessed mark, OnHitMark
	/// gets that index and the total, and the index advances. Marks passed within one frame
	/// therefore fire over successive calls. The caller's time must use the same units as the
	/// HitMark values from AnimData.
	/// </summary>
	protected virtual void	ProcessHitMark( float current_ani_time )
	{
		if( _ProcessedHitCount < _StateAnimData.HitCount )
		if( current_ani_time >= _StateAnimData.HitMark[ _ProcessedHitCount ] )
		{
			OnHitMark(_ProcessedHitCount, _StateAnimData.HitCount);
			_ProcessedHitCount++;
		}
	}
	
	public virtual void	OnEffectObjectCallBack( EffectObject EffObj, int TotalCount )
	{
	}
	
	/// <summary>
	/// Calls OnHitMark for every index from _ProcessedHitCount up to HitCount. For example, with
	/// HitCount 3 and one already processed, it calls indices 1 and 2. It does not advance
	/// _ProcessedHitCount.
	/// </summary>
	protected void	ProcessRemainHitMark()
	{
		int remain_hit_mark = 0;
		for( int i = _ProcessedHitCount; i < _StateAnimData.HitCount; i++ )
		{
			OnHitMark(i, _StateAnimData.HitCount);
			remain_hit_mark++;
		}
		
		if( remain_hit_mark > 0 )
		{
			Debug.Log( "ProcessRemainHitMark()" );
		}
	}
	
	/// <summary>
	/// Both this and GetFirstHitMarkTime return 0 when the clip has no positive hit marks.
	/// </summary>
	protected float	GetLastHitMarkTime()
	{
		if ( _StateAnimData.HitCount > 0 )
			return _StateAnimData.HitMark[ _StateAnimData.HitCount - 1 ];
		
		return 0.0f;
	}
	
	protected float	GetFirstHitMarkTime()
	{
		if ( _StateAnimData.HitCount > 0 )
			return _StateAnimData.HitMark[ 0 ];
		
		return 0.0f;
	}

	/// <summary>
	/// bForce calls ShakeCamera with zero offset, time and multiplier whatever the clip data says.
	/// Otherwise the camera shakes only when the combat data sets ShakeCam, using its offset, time
	/// and multiple.
	/// </summary>
	protected void GoCamShake( bool bForce = false )
	{
		if ( bForce )
		{
			GameController.GetInstance().ShakeCamera( Vector3.zero , 0f , 0f);
		}
		else
		{
			if ( _StateAnimData.ShakeCam )
				GameController.GetInstance().ShakeCamera( _StateAnimData.ShakeOffset, _StateAnimData.ShakeTime, _StateAnimData.ShakeMultiple );
		}
	}

	/// <summary>
	/// Takes the clip's normalized time each update. With rush enabled and a target set, it hands
	/// off to ProcessRushMoving. Otherwise it adds forward velocity MovingSpeed ×
	/// fSpeedAdjustFactor inside the half-open window: with start 0.2 and end 0.6, times from 0.2
	/// up to just under 0.6 move, and 0.6 does not.
	/// </summary>
	protected void	ProcessStateMoving( float nomalized_ani_time , float fSpeedAdjustFactor = 1f)
	{
		if( _StateAnimData.RushMoving &&  _StateAnimData.RushMovingTarget != null )
		{
			ProcessRushMoving( nomalized_ani_time );
 		}
		else
		if( nomalized_ani_time >= _StateAnimData.MovingStartAniTime && nomalized_ani_time < _StateAnimData.MovingEndAniTime )
		{
            Vector3 dir = _Machine.Owner.GetForwardDir();
	
			_Machine.Owner.AddDeltaMoveingBelocity(dir * _StateAnimData.MovingSpeed * fSpeedAdjustFactor );
            

			// The collision override is pushed once on the first moving frame that asks for it,
			// and popped if the data stops asking.
			if (_StateAnimData.IgnoreCullision)
			{
				if (!_IgnoreCullision)
				{
					MonoSingleton<CollisionManager>.instance.Push(CollisionID.ProcessStateMoving, CollisionChannel.PC_VS_Monster, false);
					_IgnoreCullision = true;
				}
			}
			else
			{
				if (_IgnoreCullision)
				{
					_IgnoreCullision = false;
					MonoSingleton<CollisionManager>.instance.Pop(CollisionID.ProcessStateMoving, CollisionChannel.PC_VS_Monster);
				}
			}
		}
		else
		if (nomalized_ani_time >= _StateAnimData.MovingEndAniTime && _StateAnimData.IgnoreCullision)
		{
			// Once the window has passed, a held override is released a single time.
			if (_IgnoreCullision)
			{
				_IgnoreCullision = false;
				MonoSingleton<CollisionManager>.instance.Pop(CollisionID.ProcessStateMoving, CollisionChannel.PC_VS_Monster);
			}
		}
	}
	
	/// <summary>
	/// Acts only when the clip's moving data enables rush, and RushMovingTarget must be non-null.
	/// The speed covers the distance to the target, less 1.2 units, over the clip's moving window.
	/// For example, a target 7.2 away with a 2 s clip and a 0.2–0.7 window gives 6 units over 1 s,
	/// so speed 6. The window time is floored at 0.1 s so a tiny window cannot blow up the speed.
	/// </summary>
	protected void SetRushMovingData( GameObject RushMovingTarget, bool bJumpRushMoving = false )
	{	
		if ( _StateAnimData.RushMoving )
		{
			_StateAnimData.RushMovingTarget = RushMovingTarget;
			_StateAnimData.bJumpRushMoving = bJumpRushMoving;
			
			Vector3 dest = RushMovingTarget.transform.position - _Machine.Owner.GetCurrentPosition();
			dest = dest - dest.normalized*1.2f;
			
			float totalaniTime = _Animation[ _StateAnimationName].length;
			float aniTime = totalaniTime*( _StateAnimData.MovingEndAniTime - _StateAnimData.MovingStartAniTime );
			if( aniTime < 0.1f )
				aniTime = 0.1f; 
			_StateAnimData.RushMovingSpeed = dest.magnitude/aniTime;
			
		}
	}
	
	/// <summary>
	/// Does nothing when PlayerController has no active player. Ground rush steers each update
	/// toward the target's current position at the fixed RushMovingSpeed. Jump rush adds vertical
	/// speed equal to the height difference divided by the remaining window time, floored at 0.05
	/// s. For example, a target 2 units higher with a 4 s clip, window end 0.5 and time 0.4 leaves
	/// 0.4 s, so vertical speed is 5.
	/// </summary>
	protected void	ProcessRushMoving( float nomalized_ani_time )
	{
		if( _StateAnimData.RushMoving && _StateAnimData.RushMovingTarget != null )
		{
			if( PlayerController.GetInstance().GetActivePlayer() == null )
				return;

			if( nomalized_ani_time >= _StateAnimData.MovingStartAniTime && nomalized_ani_time < _StateAnimData.MovingEndAniTime )
			{
				if( !_StateAnimData.bJumpRushMoving )
				{
					Vector3 dest = _StateAnimData.RushMovingTarget.transform.position - _Machine.Owner.GetCurrentPosition();
					_Machine.Owner.AddDeltaMoveingBelocity(dest.normalized * _StateAnimData.RushMovingSpeed );
				}
				else
				{
					float totalaniTime = _Animation[ _StateAnimationName].length;
					float aniTime = totalaniTime*( _StateAnimData.MovingEndAniTime - nomalized_ani_time );
					if( aniTime < 0.05f )
						aniTime = 0.05f; 


					Vector3 dest = _StateAnimData.RushMovingTarget.transform.position - _Machine.Owner.GetCurrentPosition();
					float heightY = dest.y;
					dest.y = 0;
					dest = dest - dest.normalized *1f;
					float hSpeed = dest.magnitude/aniTime;
					float vSpeed = heightY/aniTime;
					_Machine.Owner.AddDeltaMoveingBelocity( dest.normalized * _StateAnimData.RushMovingSpeed + Vector3.up * vSpeed );
				}
			}
		}
	}

	protected void ProcessStateAnimSpeed( float nomalized_ani_time )
	{
	}

	/// <summary>
	/// The constructor creates _StateEffectAndSound. These wrappers forward to it, and
	/// GetAnimCamEffect calls it without the null check.
	/// </summary>
	protected void PrepareEffectAndSound( string animName, bool isCritical )
	{
		if ( _StateEffectAndSound != null )
			_StateEffectAndSound.Prepare( animName, isCritical );
	}

	protected void ProcessAnimEffectAndSound( float anitime )
	{
		if ( _StateEffectAndSound != null )
			_StateEffectAndSound.Process( anitime );
	}
	
	protected void GetAnimEffectInfos( string animName, ref List<AnimationEffectInfo> effect_list )
	{
		if ( _StateEffectAndSound != null )
			_StateEffectAndSound.GetEffectInfos( animName, ref effect_list );
	}

	protected void GetAnimSoundInfos( string animName, ref List<AnimationSoundInfo> sound_list )
	{
		if ( _StateEffectAndSound != null )
			_StateEffectAndSound.GetSoundInfos( animName, ref sound_list );
	}

	protected void GetAnimCamEffectInfos( string animName, ref List<AnimationCamEffectInfo> cameffect_list )
	{
		if ( _StateEffectAndSound != null )
			_StateEffectAndSound.GetCamEffectInfos( animName, ref cameffect_list );
	}

	protected AnimationCamEffect GetAnimCamEffect()
	{
		return _StateEffectAndSound.GetCamEffect();
	}
	
	protected void	ProcessAnimEffectObject( float anitime )
    {
        if ( _StateAnimEffectObject != null ) 
            _StateAnimEffectObject.Process( anitime );
    }
	
	/// <summary>
	/// Returns at once when the owner has no AnimData. The combat, moving and speed sections are
	/// each copied only if AnimData has an entry for this clip; fields of a section with no entry
	/// are not touched here.
	/// </summary>
	protected void PrepareAnimationData( string aniname )
	{
		if ( !_Machine.Owner.AnimData )
        {
			return;
        }

		AnimationData_Combat combatdata = _Machine.Owner.AnimData.GetCombatData( aniname );
		if ( combatdata != null )
		{
			_StateAnimData.AttackRange = combatdata.AttackRange;
			_StateAnimData.AttackAngle = combatdata.AttackAngle;
			
			// HitCount counts the marks above 0 among the four. For example, 0.3, 0.6, 0, 0 gives
			// 2. ProcessHitMark walks indices 0 to HitCount-1, so the positive marks need to fill
			// the leading slots.
			_StateAnimData.HitCount = 0;
			_StateAnimData.HitMark[ 0 ] = combatdata.HitMark_1;
			if ( _StateAnimData.HitMark[ 0 ] > 0.0f )
				_StateAnimData.HitCount++;
					
			_StateAnimData.HitMark[ 1 ] = combatdata.HitMark_2;
			if ( _StateAnimData.HitMark[ 1 ] > 0.0f )
				_StateAnimData.HitCount++;
			
			_StateAnimData.HitMark[ 2 ] = combatdata.HitMark_3;
			if ( _StateAnimData.HitMark[ 2 ] > 0.0f )
				_StateAnimData.HitCount++;
			
			_StateAnimData.HitMark[ 3 ] = combatdata.HitMark_4;
			if ( _StateAnimData.HitMark[ 3 ] > 0.0f )
				_StateAnimData.HitCount++;
            
			_ProcessedHitCount = 0;
			
			_StateAnimData.ShakeCam = combatdata.ShakeCam;
			_StateAnimData.ShakeOffset = combatdata.ShakeOffset;
			_StateAnimData.ShakeTime = combatdata.ShakeTime;
			_StateAnimData.ShakeMultiple = combatdata.ShakeMultiple;
		}
		
		AnimationData_Moving movingdata = _Machine.Owner.AnimData.GetMovingData( aniname );
		if ( movingdata != null )
		{
			_StateAnimData.MovingSpeed = movingdata.MovingSpeed;
			_StateAnimData.MovingStartAniTime = movingdata.StartMovingAniTime;
			_StateAnimData.MovingEndAniTime = movingdata.EndMovingAniTime;
			// Distance = clip length × window fraction × speed. For example, a 2 s clip with a
			// 0.2–0.7 window at speed 4 gives 4 units.
			if ( _StateAnimData.MovingSpeed > 0f )
				_StateAnimData.CalMovingDistance = _Animation[ aniname ].clip.length * ( _StateAnimData.MovingEndAniTime - _StateAnimData.MovingStartAniTime ) * _StateAnimData.MovingSpeed;
			else
				_StateAnimData.CalMovingDistance =  0f;

			_StateAnimData.RushMoving = movingdata.RushMoving; 
			_StateAnimData.RushMovingPercentage = movingdata.RushMovingPercentage;
			_StateAnimData.bJumpRushMoving = movingdata.bJumpRushMoving;
			_StateAnimData.IgnoreCullision = movingdata.IgnoreCollision;

			_StateAnimData.DisableRotate = movingdata.DisableRotate;
			_StateAnimData.DisableRotate_Start = movingdata.Start_DisableRotate;
			_StateAnimData.DisableRotate_End = movingdata.End_DisableRotate;
			_StateAnimData.EnableTargetRotate_Start = movingdata.Start_EnableTargetRotate;
			_StateAnimData.EnableTargetRotate_End = movingdata.End_EnableTargetRotate;

			_StateAnimData.TargettingHeadAngle = movingdata.TargettingHeadAngle;
		}
		
		AnimationData_Speed speeddata = _Machine.Owner.AnimData.GetSpeedData( aniname );
		if ( speeddata != null )
		{
			// AnimSpeed stays 0 unless the data has a positive speed and start < end; only then
			// are the speed value and its control window copied.
			_StateAnimData.AnimSpeed = 0f; 
			if ( speeddata.AnimSpeed > 0f &&
			     speeddata.StartAniTime < speeddata.EndAniTime )
			{
				_StateAnimData.AnimSpeed = speeddata.AnimSpeed;
				_StateAnimData.AnimSpeedControl_Start = speeddata.StartAniTime;
				_StateAnimData.AnimSpeedControl_End = speeddata.EndAniTime;
			}
		}
		
        // Effect objects from the previous clip are cleared on every play, before this clip's
        // entries are added.
        if ( _StateAnimEffectObject != null )
        {
            _StateAnimEffectObject.Clear();
        }
        
        int effectObjCount = _Machine.Owner.AnimData.EffectObjData.Length;
		if ( 0 < effectObjCount )
		{
            if ( _StateAnimEffectObject == null )
            {
                _StateAnimEffectObject = new StateAnimEffectObject();
            }
            
            if ( _StateAnimEffectObject != null )
            {
                // Re-initialised on each play with OnEffectObjectCallBack as the callback. Only
                // entries whose AnimName equals this clip are inserted.
                _StateAnimEffectObject.Init( _Machine.Owner, OnEffectObjectCallBack );

                for( int num = 0; num < effectObjCount; num++ )
			    {
				    if ( aniname == _Machine.Owner.AnimData.EffectObjData[num].AnimName )
				    {
					    _StateAnimEffectObject.Insert( _Machine.Owner.AnimData.EffectObjData[num] );
				    }
			    }
            }
		}
	}
	
	/// <summary>
	/// Every subclass whose clips have hit marks must override this; the base only logs an error.
	/// </summary>
	protected virtual void	OnHitMark( int CurHitNo, int TotalHitCount )
	{
		Debug.LogError("CombatableObjectBaseState.OnHitMark() ==> Must Override.. base call");
	}
}
