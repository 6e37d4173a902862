/*
 * Drives a three-level follow camera rig each frame: this transform is a pivot at the active
 * player's focus point, tr_CamOffset is a boom offset from the pivot, and cam sits on the boom at
 * zero local offset except while shaking. Update picks one routine per view mode. Default and
 * ZoomIn follow a fixed offset from the options, with panning toward nearby monsters and timed
 * animation camera effects. Dynamic steers by player state, stick input, lock-on or a boss. The
 * Dynamic routines share LastUpdateRotate, the attack and lock-on flags, and a state-change
 * detector that consumes each change when read. After the mode step, shake is written to the
 * camera's local position and the field of view eases back to the value captured in Awake.
 */
using UnityEngine;
using System.Collections.Generic;

public class TargetCamera : CameraMode_Base
{
	/// <summary>
	/// Boom between pivot and camera; its local position sets the camera's distance and direction
	/// from the pivot.
	/// </summary>
	[SerializeField]
	private Transform tr_CamOffset = null;

	[SerializeField]
	private Camera cam = null;
	public Camera Cam { get { return cam; } }
	public AudioListener audioListener { get; private set; }

	#region // Protected

	/// <summary>
	/// Tuning values read by every follow routine; Update does nothing while this is null.
	/// </summary>
	[SerializeField]
	protected CameraOption CamOption = null;

	public float CamAngle = 45.0f;
	public float CamDistance = 8.0f;
	public float TargetHeight = 0.8f;

	/// <summary>
	/// Depth of the character-level effect that owns currCamEffectInfo; int.MinValue means none, so
	/// any incoming depth beats it.
	/// </summary>
	protected int CamEffectDepth = int.MinValue;
	/// <summary>
	/// Camera offset from the focus point before scaling: the default routines negate it and
	/// multiply by NormalCam_Distance + 0.5, so the camera lands at focus + CamPosOffset *
	/// (NormalCam_Distance + 0.5).
	/// </summary>
	public Vector3 CamPosOffset = Vector3.zero;
	/// <summary>
	/// Rebuilt by UpdateCameraPan each Default or ZoomIn frame and added to the focus point; when
	/// non-zero it replaces an effect's forward lead.
	/// </summary>
	protected Vector3 _CamPan = Vector3.zero;

	protected AnimationCamEffectInfo currCamEffectInfo = null;
	protected float currCamEffectInfoTime = 0f;

	#endregion

	public ViewMode _viewMode = ViewMode.Default;
	public enum ViewMode
	{
		Default,
		ZoomIn,
		Dynamic
	}
	public bool DisableCamPan = false;

	/// <summary>
	/// Captured in Awake; Update eases cam.fieldOfView back toward it every frame.
	/// </summary>
	private float FovOrigin = 0;
	
	/// <summary>
	/// Outside Dynamic mode any lock-on is dropped at once. Turning on picks the nearest targetable
	/// monster if the current one is gone and faces it horizontally. Turning off is deferred:
	/// lock-on holds until the pivot has turned to within a tolerance of LastUpdateRotate, so
	/// repeated calls with false are needed to release it.
	/// </summary>
	public void ActiveLockOn( bool _active )
	{
		if ( _viewMode != ViewMode.Dynamic )
		{
			if ( isUpdateDynamicCamForLockOn == true )
			{
				isUpdateDynamicCamForLockOn = false;
				LockOnTarget = null;
			}

			return;
		}

		Player activePlayer = PlayerController.GetInstance().GetActivePlayer();
		// During the homing-attack range of states, up to but not including End, requests are
		// treated as off.
		if ( StateID.eSTateID_Player_HomingAttack <= activePlayer.StateMachine.CurrentStateID &&
		     activePlayer.StateMachine.CurrentStateID < StateID.eSTateID_Player_End )
		{
			_active = false;
		}
		
		if ( _active == true )
		{
			if ( LockOnTarget == null || LockOnTarget.IsTargetable() == false )
			{
				LockOnTarget = BeatableManager.GetInstance().GetNearestBeatable(BeatableType.Beatable_Monster,
				                                                                activePlayer.GetCurrentPosition());
			}

			if ( LockOnTarget == null || LockOnTarget.IsTargetable() == false )
			{
				LockOnTarget = null;

				// The player's rotation is taken only when lock-on was not already active, so
				// losing a target mid-lock keeps the last facing.
				if ( isUpdateDynamicCamForLockOn != _active )
				{
					LastUpdateRotate = activePlayer.GetCurrentRot();
				}
			}
			else
			{
				Vector3 forward = LockOnTarget.GetCurrentPosition() - activePlayer.GetCurrentPosition();
				forward.y = 0f;
				forward.Normalize();

				LastUpdateRotate = Quaternion.LookRotation(forward);
			}

			ResetRunMoveBack();

			isUpdateDynamicCamForLockOn = true;
		}
		else
		{
			if ( isUpdateDynamicCamForLockOn == true )
			{
				// Release tolerance: 15 degrees while a player with no target is not standing,
				// otherwise 0.1 degrees, so the pivot must nearly finish turning first.
				float compAngle = 15f;

				if ( LockOnTarget == null || LockOnTarget.IsTargetable() == false )
				{
					if ( activePlayer.StateMachine.CurrentStateID == StateID.eStateID_Player_Stand )
					{
						compAngle = 0.1f;
					}
				}
				else
				{
					compAngle = 0.1f;
				}

				if ( Quaternion.Angle(LastUpdateRotate, this.transform.rotation) <= compAngle )
				{
					LockOnTarget = null;
					isUpdateDynamicCamForLockOn = false;
				}
			}
		}
	}

	/// <summary>
	/// Reading records the new state, so it consumes the change: a second read in the same frame
	/// returns false. Moving between two states inside the homing-attack range counts as no change,
	/// so chained attacks keep attack framing. With no player it returns false and records nothing.
	/// </summary>
	private bool isChangePlayerState
	{
		get
		{
			Player player = PlayerController.GetInstance().GetActivePlayer();
			if (player == null)
			{
				return false;
			}
			
			if ( player.StateMachine.CurrentStateID == prevPlayerStateID )
			{
				return false;
			}
			
			if ( StateID.eSTateID_Player_HomingAttack <= prevPlayerStateID &&
			     prevPlayerStateID < StateID.eSTateID_Player_End )
			{
				prevPlayerStateID = player.StateMachine.CurrentStateID;
				
				if ( StateID.eSTateID_Player_HomingAttack <= player.StateMachine.CurrentStateID &&
				     player.StateMachine.CurrentStateID < StateID.eSTateID_Player_End )
				{
					return false;
				}
				
				return true;
			}
			
			prevPlayerStateID = player.StateMachine.CurrentStateID;
			return true;
		}
	}

	/// <summary>
	/// Passing int.MaxValue for both depths clears whatever effect is active, whatever its depth.
	/// </summary>
	public void SetViewMode( ViewMode _mode )
	{
		_viewMode = _mode;

		ResetRunMoveBack();

		ClearCamEffectInfo(int.MaxValue, int.MaxValue, true, true);
	}
	
	/// <summary>
	/// Sets world poses and FOV directly; the next Update overwrites the poses through the mode
	/// routine and eases the FOV back to FovOrigin.
	/// </summary>
	public void SetCamOffsetAndFOV(Vector3 MainPos, Quaternion MainRot,
	                               Vector3 WorldOffset1Pos,Quaternion WorldOffset1Rot,
	                               Vector3 WorldOffset2Pos,Quaternion WorldOffset2Rot,
	                               float FOV)
	{
		transform.position = MainPos;
		transform.rotation = MainRot;
		
		tr_CamOffset.position = WorldOffset1Pos;
		tr_CamOffset.rotation = WorldOffset1Rot;
		
		cam.transform.position = WorldOffset2Pos;
		cam.transform.rotation = WorldOffset2Rot;
		cam.fieldOfView = FOV;
	}
	
	#region // Shake

	/// <summary>
	/// A ShakeOffsetTime of zero makes GetShakeAmount use DefaultShakeTime as the duration;
	/// ShakeOffsetMutiple is the number of sine cycles.
	/// </summary>
	protected Vector3 ShakeOffset = Vector3.zero;
	protected float ShakeOffsetTime = 0.0f;
	[SerializeField] protected float DefaultShakeTime = 0.08f;
	protected float ShakeOffsetMutiple = 1.0f;
	protected float ShakeRemainTime = 0.0f;
	protected float StartZoomUpRealtime = 0.0f;

	#endregion

	#region // Unity Methods

	void Awake() 
	{
		if ( cam != null )
		{
			cam.enabled = true;
			FovOrigin = cam.fieldOfView;
		}

		audioListener = cam.GetComponent<AudioListener>();
		if ( audioListener != null )
		{
			audioListener.enabled = true;
		}
	}

	/// <summary>
	/// Snaps the rig to the default position with no smoothing, discarding any effect first so the
	/// plain offset is used.
	/// </summary>
	public void RefreshPosition_Force()
	{
		if ( PlayerController.GetInstance() == null ) 
			return;
		
		Player Active = PlayerController.GetInstance().GetActivePlayer();
		if ( Active == null ) 
			return;
		
		currCamEffectInfo = null;
		currCamEffectInfoTime = 0f;
		CamEffectDepth = int.MinValue;

		Vector3 targetPos = Vector3.zero;
		Vector3 lookVector = Vector3.zero;
		float FOV = 0.0f;
		float DampSpeed = 0.0f;
		
		GetPosAndRot_DefaultCam(Active, ref targetPos, ref lookVector, ref FOV, ref DampSpeed);

		// Example: CamPosOffset (0, 1, -2) with NormalCam_Distance 1.5 gives a look vector (0, -2,
		// 4) of length about 4.47; the boom is set 4.47 straight back, putting the camera at focus
		// + (0, 2, -4).
		float size = lookVector.magnitude;
		lookVector *= (1.0f/size);

		transform.position = targetPos;
		transform.forward = lookVector;
		
		tr_CamOffset.localPosition = Vector3.back * size;
		cam.transform.localPosition = Vector3.zero;
		cam.transform.localRotation = Quaternion.identity;
	}

	/// <summary>
	/// Effects are ticked before the mode step, so one with KeepingTime of zero or less is cleared
	/// before any routine reads it.
	/// </summary>
	void Update()
	{
		if ( CamOption == null )
			return;
		
		if ( PlayerController.GetInstance() == null ) 
			return;
		
		Player Active = PlayerController.GetInstance().GetActivePlayer();
		if ( Active == null ) 
			return;
		
		Update_CamEffect();
		
		switch ( _viewMode )
		{
		case ViewMode.Default:
		{
			UpdateCameraPan(Active);
			UpdateDefaultCam(Active);
		}break;
		
		case ViewMode.ZoomIn:
		{
			UpdateCameraPan(Active);
			UpdateZoomInCam(Active);
		}break;
		
		case ViewMode.Dynamic:
		{
			// The first MonsterAI of boss grade found switches Dynamic mode to the boss routine.
			List<Beatable> bossTargetList = new List<Beatable>();
			BeatableManager.GetInstance().GetTargetsGathering(
				BeatableType.Beatable_Monster,
				ref bossTargetList);
			
			MonsterAI bossTarget = null;
			foreach ( Beatable b in bossTargetList )
			{
				bossTarget = b as MonsterAI;
				
				if ( bossTarget != null && bossTarget.GetMobGrade() == GDE_MobGrade.GDE_MobGrade_Boss )
					break;
				else
					bossTarget = null;
			}
			
			if ( bossTarget != null )
			{
				// Asks lock-on to release; the release still waits for ActiveLockOn's rotation
				// tolerance.
				if ( isUpdateDynamicCamForLockOn )
					ActiveLockOn(false);

				UpdateBossCam(Active, bossTarget);
			}
			else
			{
				UpdateDynamicCam(Active);
			}
		}break;
		}
		
		UpdateCamShake(Active);
		
		if ( cam.fieldOfView != FovOrigin )
		{
			// At 60 fps the factor is about 0.167, closing roughly a sixth of the remaining gap
			// each frame.
			cam.fieldOfView = Mathf.Lerp(cam.fieldOfView, FovOrigin, Mathf.Clamp01(10f * Time.deltaTime));
		}
	}

	/// <summary>
	/// A new effect must win on two levels: character depth first (lower loses, equal loses unless
	/// OverrideDepth), then, if an effect is active, the same test on info depth. Example: active
	/// depths 2 and 1; a new 2/3 with OverrideDepth set is accepted, a new 1/5 is rejected at once.
	/// Acceptance restarts the timer.
	/// </summary>
	public void SetCamEffectInfo(AnimationCamEffect _CamEffect, AnimationCamEffectInfo _CamEffectInfo)
	{
		if (CamEffectDepth > _CamEffect.Depth) 
			return;
		
		if (CamEffectDepth == _CamEffect.Depth && _CamEffect.OverrideDepth == false) 
			return;
		
		if ( currCamEffectInfo != null )
		{
			if (currCamEffectInfo.Depth > _CamEffectInfo.Depth) 
				return;
			
			if (_CamEffectInfo.OverrideDepth == false && currCamEffectInfo.Depth == _CamEffectInfo.Depth) 
				return;
		} 
		
		CamEffectDepth = _CamEffect.Depth;
		currCamEffectInfoTime = 0f;
		currCamEffectInfo = _CamEffectInfo;
	}

	/// <summary>
	/// Clears only if the caller reaches both depths: CharDepth at least CamEffectDepth and
	/// AnimDepth at least the info depth, equality counting only with the matching include flag.
	/// Example: active 3/2, a call (3, 2, false, true) does nothing.
	/// </summary>
	public void ClearCamEffectInfo(int CharDepth, int AnimDepth, bool includeEqualCharDepth = true, bool includeEqualAnimDepth = true)
	{
		if ( currCamEffectInfo == null ) 
			return;

		if (CharDepth < CamEffectDepth) 
			return;
		
		if (includeEqualCharDepth == false &&
		    CharDepth == CamEffectDepth) 
			return;

		if (AnimDepth < currCamEffectInfo.Depth) 
			return;
		
		if (includeEqualAnimDepth == false &&
		    AnimDepth == currCamEffectInfo.Depth) 
			return;

		currCamEffectInfo = null;
		currCamEffectInfoTime = 0f;
		CamEffectDepth = int.MinValue;
	}

	public void Update_CamEffect()
	{
		if (currCamEffectInfo == null) 
			return;
		
		// Elapsed time is checked before this frame's delta is added, so the effect drops on the
		// first frame after reaching KeepingTime.
		if (currCamEffectInfoTime >= currCamEffectInfo.KeepingTime)
		{
			currCamEffectInfo = null;
			CamEffectDepth = int.MinValue;
			currCamEffectInfoTime = 0f;
		}
		else
		{
			currCamEffectInfoTime += Time.deltaTime;
		}
	}

	/// <summary>
	/// Eases the pivot toward the focus point and look rotation and the boom toward full length
	/// straight behind; easing boom and camera local rotations to identity undoes any tilt left by
	/// Dynamic mode.
	/// </summary>
	private void UpdateDefaultCam(Player TargetPlayer)
	{
		Vector3 targetPos = Vector3.zero;
		Vector3 lookVector = Vector3.zero;
		float FOV = 0.0f;
		float DampSpeed = 0.0f;
		
		GetPosAndRot_DefaultCam(TargetPlayer, ref targetPos, ref lookVector, ref FOV, ref DampSpeed);
		// Per-second rate to per-frame factor: the default 5 * (0.5 + 0.5) = 5 gives about 0.083
		// at 60 fps; float.MaxValue clamps to 1 and snaps.
		DampSpeed = Mathf.Clamp01(DampSpeed * Time.deltaTime);

		targetPos = Vector3.Lerp(transform.position, targetPos, DampSpeed);

		float targetSize = lookVector.magnitude;
		lookVector *= (1.0f/targetSize); // normalize

		Quaternion targetRot = Quaternion.Lerp(transform.rotation, 
		                                       Quaternion.LookRotation(lookVector),
		                                       DampSpeed);

		transform.position = targetPos;
		transform.rotation = targetRot;

		tr_CamOffset.localPosition = Vector3.Lerp(tr_CamOffset.localPosition, Vector3.back * targetSize, DampSpeed);
		RaycastHit hit;
		// Ray along the boom's current direction up to full length; on a CameraColl hit the boom
		// moves to the hit point, and next frame eases outward again from there.
		if (Physics.Raycast(targetPos, (tr_CamOffset.position - targetPos).normalized, out hit, targetSize,
			                1<<LayerMask.NameToLayer("CameraColl")))
		{
			tr_CamOffset.position = hit.point;
		}

		tr_CamOffset.localRotation = Quaternion.Lerp(tr_CamOffset.localRotation, Quaternion.identity, DampSpeed);

		cam.transform.localPosition = Vector3.zero;
		cam.transform.localRotation = Quaternion.Lerp(cam.transform.localRotation, Quaternion.identity, DampSpeed);
	}

	/// <summary>
	/// Same path as UpdateDefaultCam with a boom 70% as long and a steeper pitch.
	/// </summary>
	private void UpdateZoomInCam(Player TargetPlayer)
	{
		Vector3 targetPos = Vector3.zero;
		Vector3 lookVector = Vector3.zero;
		float FOV = 0.0f;
		float DampSpeed = 0.0f;
		
		GetPosAndRot_DefaultCam(TargetPlayer, ref targetPos, ref lookVector, ref FOV, ref DampSpeed);
		DampSpeed = Mathf.Clamp01(DampSpeed * Time.deltaTime);

		targetPos = Vector3.Lerp(transform.position, targetPos, DampSpeed);

		float targetSize = lookVector.magnitude * 0.7f;
		// This leaves a length of about 1.43, not 1; LookRotation uses only the direction.
		lookVector *= (1.0f/targetSize); // normalize

		Quaternion targetRot = Quaternion.LookRotation(lookVector);
		Vector3 rotVector = targetRot.eulerAngles;
		// Example: a 30 degree downward pitch becomes 36 degrees.
		rotVector.x *= 1.2f;
		targetRot = Quaternion.Lerp(transform.rotation, Quaternion.Euler(rotVector), DampSpeed);

		transform.position = targetPos;
		transform.rotation = targetRot;

		tr_CamOffset.localPosition = Vector3.Lerp(tr_CamOffset.localPosition, Vector3.back * targetSize, DampSpeed);
		RaycastHit hit;
		if (Physics.Raycast(targetPos, (tr_CamOffset.position - targetPos).normalized, out hit, targetSize,
			                1<<LayerMask.NameToLayer("CameraColl")))
		{
			tr_CamOffset.position = hit.point;
		}

		tr_CamOffset.localRotation = Quaternion.Lerp(tr_CamOffset.localRotation, Quaternion.identity, DampSpeed);

		cam.transform.localPosition = Vector3.zero;
		cam.transform.localRotation = Quaternion.Lerp(cam.transform.localRotation, Quaternion.identity, DampSpeed);
	}

	/// <summary>
	/// Fills the targets for Default and ZoomIn: focus 70% of character height above the player,
	/// look vector, FOV and damping rate per second. For a null or destroyed player (Unity object
	/// truth test) the ref values stay as passed.
	/// </summary>
	void GetPosAndRot_DefaultCam(Player TargetPlayer, ref Vector3 TargetPos, ref Vector3 LookVector, 
	                             ref float Fov, ref float DampSpeed)
	{
		if ( TargetPlayer == false ) 
			return;
		
		TargetPos = TargetPlayer.GetCurrentPosition();
		TargetPos.y += TargetPlayer.GetCharacterHeight() * 0.7f;

		if (currCamEffectInfo != null)
		{
			if (_CamPan == Vector3.zero)
			{
				if (currCamEffectInfo.AddTargetForward != Vector3.zero)
				{
					Vector3 dir = Vector3.zero;
					if ( currCamEffectInfo.UseInput )
					{
						// Stick input is mapped through the pivot's rotation, then flattened; with
						// the stick idle or UseInput off, the moving direction is used, falling
						// back to the player's forward.
						Vector2 joyAxis = GameController.GetInstance ().gameStageMgr.mainPlayerInput.GetJoystickAxis ();
						if (joyAxis != Vector2.zero)
						{
							dir = transform.TransformDirection (new Vector3 (joyAxis.x, 0, joyAxis.y).normalized);
						} else
						{
							dir = TargetPlayer.GetMovingDirection ();
							if (dir == Vector3.zero) dir = TargetPlayer.transform.forward;
						}
					} else
					{
						dir = TargetPlayer.GetMovingDirection ();
						if (dir == Vector3.zero) dir = TargetPlayer.transform.forward;
					}
					dir.y = 0;

					Quaternion rot = Quaternion.LookRotation(dir.normalized);
					TargetPos += rot * currCamEffectInfo.AddTargetForward;
				}
			}
			else
			{
				TargetPos += _CamPan;
			}

			Fov = currCamEffectInfo.FOV;
			// MulDist scales distance, e.g. 1.5 puts the camera 50% further than the plain offset.
			LookVector = -(CamPosOffset * (CamOption.NormalCam_Distance + 0.5f) * currCamEffectInfo.MulDist);
			
			// Example: ArrivalTime 0.5 with NormalCam_SmoothMove 0.5 gives 2 per second.
			if (currCamEffectInfo.ArrivalTime > 0f)
				DampSpeed = (1.0f/currCamEffectInfo.ArrivalTime)*(CamOption.NormalCam_SmoothMove + 0.5f);
			else
				DampSpeed = float.MaxValue;
		}
		else
		{
			TargetPos += _CamPan;
			Fov = FovOrigin;
			
			LookVector = -(CamPosOffset * (CamOption.NormalCam_Distance + 0.5f));
			DampSpeed = 5f*(CamOption.NormalCam_SmoothMove + 0.5f);
		}
	}

	/// <summary>
	/// Starts at Begin, so the first read with a player in another state counts as a change.
	/// </summary>
	private StateID prevPlayerStateID = StateID.eSTateID_Player_Begin;

	/// <summary>
	/// Desired pivot rotation in Dynamic and boss framing, written by ActiveLockOn, UpdateBossCam
	/// and UpdateDynamicCam.
	/// </summary>
	private Quaternion LastUpdateRotate = Quaternion.identity;

	/// <summary>
	/// The pivot eases to the player and turns flat toward the boss, the boom eases to the dynamic
	/// offset, and the camera aims at a point DirOffset.z + 20 ahead; player state changes set
	/// attack framing.
	/// </summary>
	private void UpdateBossCam(Player TargetPlayer, // Default Var.
	                           MonsterAI TargetBoss) // Target Var.
	{
		// Default Var.
		if ( TargetPlayer == null)
		{
			return;
		}

		bool isUpdateAttackState = false;

		// Marks a fresh Run or Rolling, or an attack continuing past its first frame, as cases
		// needing the camera-side check below.
		switch ( TargetPlayer.StateMachine.CurrentStateID )
		{
		case StateID.eStateID_Player_Run:
		case StateID.eStateID_Player_Rolling:
		{
			if ( isChangePlayerState == true )
			{
				isUpdateDynamicCamForAttack = false;
				isUpdateAttackState = true;
			}
		}
			break;
		default:
		{
			if ( StateID.eSTateID_Player_HomingAttack <= TargetPlayer.StateMachine.CurrentStateID &&
			     TargetPlayer.StateMachine.CurrentStateID < StateID.eSTateID_Player_End )
			{
				if ( isChangePlayerState == true )
				{
					LastUpdateRotate = TargetPlayer.transform.rotation;
					isUpdateDynamicCamForAttack = true;
				}
				else
				{
					isUpdateAttackState = true;
				}
			}
			else
			{
				if ( isChangePlayerState == true )
				{
					isUpdateDynamicCamForAttack = false;
				}
			}
		}
			break;
		}
		

		if ( isUpdateAttackState == true )
		{
			// When the flat player-to-boom and player-to-boss directions are under 90 degrees
			// apart, the boom is on the boss's side and UpdateDynamicCam handles this frame; it
			// sees no state change because it was consumed above.
			Vector3 playerFwd = this.tr_CamOffset.position - TargetPlayer.GetCurrentPosition();
			Vector3 bossFwd = TargetBoss.GetCurrentPosition() - TargetPlayer.GetCurrentPosition ();
			playerFwd.y = 0f;
			bossFwd.y = 0f;
			
			float playerSize = playerFwd.magnitude;
			float bossSize = bossFwd.magnitude;
			
			playerFwd *= 1f/playerSize;
			bossFwd *= 1f/bossSize;
			
			if ( playerFwd == bossFwd || Vector3.Angle(bossFwd, playerFwd ) < 90f )
			{
				UpdateDynamicCam( TargetPlayer );
				return;
			}
		}

		Vector3 targetPos = TargetPlayer.GetCurrentPosition();

		if ( isUpdateDynamicCamForAttack == true )
		{
			// Attack framing follows the Bip001 bone height plus half the character height;
			// otherwise the focus is a full character height above the feet.
			Transform bonePlayer = TargetPlayer.SearchHierarchyForBone(
				TargetPlayer.transform, "Bip001");

			targetPos.y += bonePlayer.transform.position.y - targetPos.y;
			targetPos.y += TargetPlayer.GetCharacterHeight () * 0.5f;
		} 
		else
		{
			targetPos.y += TargetPlayer.GetCharacterHeight();
		}

		// Boss position is taken at focus height, so the pivot never pitches.
		Vector3 lastUpdateForward = TargetBoss.GetCurrentPosition();
		lastUpdateForward.y = targetPos.y;
		lastUpdateForward = (lastUpdateForward - targetPos).normalized;
		LastUpdateRotate = Quaternion.LookRotation(lastUpdateForward);

		targetPos = Vector3.Lerp(transform.position, targetPos, 
		                         Mathf.Clamp01(10f*Time.deltaTime));

		Quaternion targetRot = Quaternion.Lerp(transform.rotation, 
		                                       LastUpdateRotate,
		                                       Mathf.Clamp01(10f*Time.deltaTime));

		
		transform.position = targetPos;
		transform.rotation = targetRot;

		lastUpdateForward = targetPos;
		lastUpdateForward += transform.right * CamOption.DynamicCam_DirOffset.x;
		lastUpdateForward.y += CamOption.DynamicCam_DirOffset.y;
		lastUpdateForward += transform.forward * (CamOption.DynamicCam_DirOffset.z+20f);

		// Example: AllCam_Action 1 gives 1.6 times the height and 1.3 times the depth.
		Vector3 hopePos = CamOption.DynamicCam_PosOffset;
		if ( isUpdateDynamicCamForAttack == true )
		{
			hopePos.y *= 1.0f+(0.6f*CamOption.AllCam_Action);
			hopePos.z *= 1.0f+(0.3f*CamOption.AllCam_Action);
		}
		
		tr_CamOffset.localPosition = Vector3.Lerp(tr_CamOffset.localPosition, 
		                                          hopePos, 
		                                          Mathf.Clamp01(10f*Time.deltaTime));
		cam.transform.localPosition = Vector3.zero;
		cam.transform.rotation = Quaternion.Lerp(cam.transform.rotation, 
		                                         Quaternion.LookRotation((lastUpdateForward - cam.transform.position).normalized),
		                                         10f*Time.deltaTime);
	}

	/// <summary>
	/// Attack framing: bone-based focus height and enlarged boom.
	/// </summary>
	bool isUpdateDynamicCamForAttack = false;
	/// <summary>
	/// While set, UpdateDynamicCam skips its state logic and uses lock-on's LastUpdateRotate.
	/// </summary>
	bool isUpdateDynamicCamForLockOn = false;

	Beatable LockOnTarget = null;
	float RunMoveBackTime = 0f;

	/// <summary>
	/// Picks LastUpdateRotate and a damping rate from lock-on, player state and stick input, eases
	/// the pivot, swings the boom toward DynamicCam_PosOffset, and aims the camera ahead along the
	/// flat boom-to-pivot direction.
	/// </summary>
	void UpdateDynamicCam(Player TargetPlayer)
	{
		if ( TargetPlayer == null)
		{
			return;
		}

		float DampSpeed = 0f;
		if ( true == isUpdateDynamicCamForLockOn )
		{
			DampSpeed = 10f;
		}
		else
		{
			PlayerInput input = GameController.GetInstance().gameStageMgr.mainPlayerInput;

			switch ( TargetPlayer.StateMachine.CurrentStateID )
			{
			case StateID.eStateID_Player_Stand:
			{
				if ( isChangePlayerState == true )
				{
					ResetRunMoveBack();
					isUpdateDynamicCamForAttack = false; 

					// On entering Stand, the player's rotation replaces the target only if closer
					// to the current pivot rotation, so the camera settles the shorter way.
					if ( Quaternion.Angle(LastUpdateRotate, transform.rotation) 
					    > Quaternion.Angle(TargetPlayer.GetCurrentRot(), transform.rotation) )
					{
						LastUpdateRotate = TargetPlayer.GetCurrentRot();
					}
				}

				if ( DampSpeed < 5.5f )
				{
					DampSpeed = 5.5f;
				}
			}
				break;

			case StateID.eStateID_Player_Run:
			{
				DampSpeed = 1f;
				if ( isChangePlayerState == true )
				{
					isUpdateDynamicCamForAttack = false;
				}
				
				Vector2 myinput = input.GetJoystickAxis();
				if ( myinput.magnitude <= 0f )
				{
					ResetRunMoveBack();
				}
				else if ( myinput.y < 0f )
				{
					// Stick held backward: for 1.5 seconds the pivot faces against the input,
					// looking at the player running toward it; then once per back-run the pivot
					// snaps to the player's forward and the input flag is set, after which it
					// follows the input.
					RunMoveBackTime += Time.deltaTime;
				
					if ( RunMoveBackTime < 1.5f )
					{
						LastUpdateRotate = Quaternion.LookRotation(-input.GetWorldInputDir() );
					}
					else if ( input.Reverse_CamRotUpdate == false )
					{
						// Saving and restoring the boom's world pose keeps the camera in place
						// while only the pivot turns.
						Vector3 gap1 = tr_CamOffset.position;
						Quaternion gap2 = tr_CamOffset.rotation;

						transform.forward = TargetPlayer.GetForwardDir();

						tr_CamOffset.position = gap1;
						tr_CamOffset.rotation = gap2;

						input.Reverse_CamRotUpdate = true;
					}
					else
					{
						LastUpdateRotate = Quaternion.LookRotation(input.GetWorldInputDir() );
					}
				}
				else
				{
					LastUpdateRotate = Quaternion.LookRotation(input.GetWorldInputDir() );
					ResetRunMoveBack();
				}
			}
				break;
			default:
			{
				if ( StateID.eSTateID_Player_HomingAttack <= TargetPlayer.StateMachine.CurrentStateID &&
				     TargetPlayer.StateMachine.CurrentStateID < StateID.eSTateID_Player_End )
				{
					if ( isChangePlayerState == true )
					{
						ResetRunMoveBack();
						isUpdateDynamicCamForAttack = true;
						LastUpdateRotate = TargetPlayer.transform.rotation;
					}
					
					DampSpeed = 10f;
				}
				else
				{
					if ( isChangePlayerState == true )
					{
						isUpdateDynamicCamForAttack = false; 
						ResetRunMoveBack();
					}
					
					LastUpdateRotate = TargetPlayer.transform.rotation;
					DampSpeed = 10f;
				}
			}
				break;
			}
		}

		// At 60 fps a rate of 5.5 gives about 0.092; rotSpeed is about 0.083.
		DampSpeed = Mathf.Clamp01(DampSpeed * Time.deltaTime);
		float rotSpeed = Mathf.Clamp01(5f * Time.deltaTime);

		Vector3 targetPos = TargetPlayer.GetCurrentPosition();

		if ( isUpdateDynamicCamForAttack == true )
		{
			Transform bonePlayer = TargetPlayer.SearchHierarchyForBone(
				TargetPlayer.transform, "Bip001");

			targetPos.y += bonePlayer.transform.position.y - targetPos.y;
			targetPos.y += TargetPlayer.GetCharacterHeight () * 0.5f;
		} 
		else
		{
			targetPos.y += TargetPlayer.GetCharacterHeight();
		}

		targetPos = Vector3.Lerp(transform.position, targetPos, 
		                         Mathf.Clamp01(10f*Time.deltaTime));

		Quaternion targetRot = Quaternion.Lerp(transform.rotation, 
		                                       LastUpdateRotate,
		                                       DampSpeed);

		// Local, so unaffected by the pivot moving next.
		Vector3 currBoomOffset = tr_CamOffset.localPosition;
		
		transform.position = targetPos;
		transform.rotation = targetRot;

		Vector3 hopePos = CamOption.DynamicCam_PosOffset;
		if ( isUpdateDynamicCamForAttack == true )
		{
			hopePos.y *= 1.0f+(0.6f*CamOption.AllCam_Action);
			hopePos.z *= 1.0f+(0.3f*CamOption.AllCam_Action);
		}
		
		// Direction and length ease separately: the rotation with forward along the negated offset
		// turns at rotSpeed, and the length eases at DampSpeed, e.g. 5 toward 7 at 0.092 gives
		// about 5.18. Placing the boom at pivot minus forward times length swings it around the
		// pivot.
		if ( tr_CamOffset.localPosition != hopePos )
		{
			float currSqrSize = currBoomOffset.magnitude;
			currBoomOffset *= 1f/currSqrSize;

			Vector3 hopeBoomOffset = hopePos;
			float hopeBoomtSqrSize = hopePos.magnitude;
			hopeBoomOffset *= 1f/hopeBoomtSqrSize;
			
			tr_CamOffset.localRotation = Quaternion.Lerp(
				Quaternion.LookRotation(-currBoomOffset), 
				Quaternion.LookRotation(-hopeBoomOffset), rotSpeed );
			
			hopeBoomtSqrSize = Mathf.Lerp(currSqrSize, hopeBoomtSqrSize, DampSpeed);

			tr_CamOffset.position = transform.position + tr_CamOffset.forward * -hopeBoomtSqrSize;
		}
		
		// The aim point is the focus plus DirOffset.x sideways, DirOffset.y up and DirOffset.z +
		// 20 along this flat direction, so the camera looks past the player.
		Vector3 lastUpdateForward = base.transform.position - tr_CamOffset.position;
		lastUpdateForward.y = 0;
		lastUpdateForward.Normalize();
		
		Vector3 dirTarget = targetPos;
		dirTarget += Vector3.Cross(Vector3.up, lastUpdateForward) * CamOption.DynamicCam_DirOffset.x;
		dirTarget.y += CamOption.DynamicCam_DirOffset.y;
		dirTarget += lastUpdateForward * (CamOption.DynamicCam_DirOffset.z+20f);
		
		cam.transform.localPosition = Vector3.zero;
		cam.transform.rotation = Quaternion.Lerp(cam.transform.rotation, 
		                                         Quaternion.LookRotation((dirTarget - cam.transform.position).normalized),
		                                         rotSpeed);
	}

	/// <summary>
	/// Zeroes the back-run timer and clears Reverse_CamRotUpdate so the next back-run gets a full
	/// 1.5 seconds and one snap.
	/// </summary>
	void ResetRunMoveBack()
	{
		PlayerInput input = GameController.GetInstance().gameStageMgr.mainPlayerInput;
		RunMoveBackTime = 0f;
		input.Reverse_CamRotUpdate = false;
	}

	void UpdateCamShake(Player TargetPlayer)
	{
		float shakeStrength = GetShakeAmount();
		
		// Reset every frame so no shake offset persists once the wave ends.
		Cam.transform.localPosition = Vector3.zero;
		
		if ( Mathf.Abs(shakeStrength) > 0.0f && CamOption.AllCam_ShakePower > 0.0f)
		{
			float shakePower = 0.1f;
			
			switch (_viewMode)
			{
			case ViewMode.Default:
			{
				shakePower = 0.1f;
			}break;
			case ViewMode.ZoomIn:
			{
				shakePower = 0.05f;
			}break;
			case ViewMode.Dynamic:
			{
				shakePower = 0.05f;
			}break;
			}

			Vector3 shakeOffsetDummy = ShakeOffset;
			shakeOffsetDummy *= shakeStrength * CamOption.AllCam_ShakePower * shakePower;
			
			Cam.transform.localPosition = shakeOffsetDummy;
		}
	}

	/// <summary>
	/// Replaces any running shake. fTime 0 runs for DefaultShakeTime with a zero offset, so nothing
	/// moves.
	/// </summary>
	public void ShakeCamera(Vector3 vOffset, float fTime, float fMultiple)
	{
		if (fTime == 0.0f)
		{
			ShakeRemainTime = DefaultShakeTime;
			ShakeOffsetTime = 0.0f;
			ShakeOffset = Vector3.zero;
			ShakeOffsetMutiple = 1.0f;
		}
		else
		{
			ShakeRemainTime = fTime;
			ShakeOffsetTime = fTime;
			ShakeOffset = vOffset;
			ShakeOffsetMutiple = fMultiple;
		}
	}

	/// <summary>
	/// Returns sin(progress * 2π * cycles), progress running 0 to 1. Example: fTime 0.4 and 2
	/// cycles with 0.35 s left gives progress 0.125 and sin(π/2) = 1; at 0.3 s left, sin(π) = 0.
	/// </summary>
	float GetShakeAmount()
	{
		ShakeRemainTime -= Time.deltaTime;
		
		if (ShakeRemainTime > 0f)
		{
			float shakeTime = DefaultShakeTime;
			
			if (ShakeOffsetTime != 0.0f)
			{
				shakeTime = ShakeOffsetTime;
			}
			
			float shakeRate = Mathf.Clamp01(1.0f - (ShakeRemainTime/shakeTime));
			
			return Mathf.Sin(shakeRate * Mathf.PI * 2.0f * ShakeOffsetMutiple);
		}
		else
		{
			ShakeRemainTime = 0f;
			
			return 0f;
		}
	}

	protected List<Beatable> _TmpListBeatable = new List<Beatable>();

	/// <summary>
	/// Zeroed first, so disabled panning, a null player or no qualifying target leaves no pan; only
	/// live, targetable MonsterAI entries count.
	/// </summary>
	protected void UpdateCameraPan(Player ViewTarget)
	{
		_CamPan = Vector3.zero;
		
		if (DisableCamPan) 
			return;
		
		if (ViewTarget == false)
			return;

		_TmpListBeatable.Clear();
		BeatableManager.GetInstance().GetTargetsGathering(BeatableType.Beatable_Monster | BeatableType.Beatable_NetPlayer, ref _TmpListBeatable);
		if ( _TmpListBeatable.Count <= 0 )
			return;
		
		Vector3 playerPos = ViewTarget.GetCurrentPosition();
		
		float sqrPanWidth = 12.0f; // Left & Right
		float sqrPanHeight = 12.0f; // Top & Bottom
		float maxPanWidth = 2.0f;
		float maxPanHeight = 0.8f;
		
		Vector3 sumDist = Vector3.zero;
		int sumTargetCount = 0;
		
		for (int i=0; i<_TmpListBeatable.Count; i++)
		{
			MonsterAI bossTarget = _TmpListBeatable[i] as MonsterAI;
			
			if (bossTarget == null || false == bossTarget.IsAlive () )
				continue;
			
			
			if (_TmpListBeatable[i].IsTargetable () == false)
				continue;
			
			Vector3 targetPos = _TmpListBeatable[i].GetCurrentPosition();
			
			Vector3 targetDist = targetPos - playerPos;
			
			// 높이 값 무시
			targetDist.y = 0.0f;
			
			// Box test on world x and z, not a distance: each axis offset must be under 12.
			if (Mathf.Abs(targetDist.x) < sqrPanWidth &&
			    Mathf.Abs(targetDist.z) < sqrPanHeight)
			{
				sumDist += targetDist;
				sumTargetCount++;
			}
		}
		
		Vector3 camPanDist = Vector3.zero;
		
		if (sumTargetCount > 0)
		{
			Vector3 myRight = this.transform.right;
			Vector3 myUp = this.transform.up;
			Vector3 avgDist = sumDist / (sumTargetCount + 1); // 보스와 플레이어의 중간 보정값
			
			// With the pivot pitched down, its flattened up points along the view, so vRate
			// measures how far ahead targets are; a level pivot flattens up to zero and gives no
			// vertical pan.
			myRight.y = 0.0f;
			myRight.Normalize();
			myUp.y = 0.0f;
			myUp.Normalize();
			
			// Example: one monster 6 units along the camera's right gives an average of 3, so
			// hRate clamps to 2.
			float hRate = Vector3.Dot(avgDist, myRight);
			float vRate = Vector3.Dot(avgDist, myUp);
			
			if (hRate < -maxPanWidth) hRate = -maxPanWidth;
			if (hRate > maxPanWidth) hRate = maxPanWidth;
			if (vRate < -maxPanHeight) vRate = -maxPanHeight;
			if (vRate > maxPanHeight) vRate = maxPanHeight;
			
			camPanDist = (hRate * myRight) + (vRate * myUp);
		}
		
		_CamPan = camPanDist;
	}

	#endregion
}
