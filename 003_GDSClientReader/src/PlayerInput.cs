/*
 * Turns virtual joystick events into camera-relative movement and rolling of the active player,
 * and forces auto combat off while the stick moves and back on when it is released. The event
 * handlers only store the stick axis; Update caches the camera's right and forward vectors and
 * then moves the player, so the direction follows the camera at that frame. Subscriptions to the
 * static joystick events follow OnEnable, OnDisable and OnDestroy, which also toggle the combat
 * joystick when a combat manager exists.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public class PlayerInput : MonoBehaviour
{

	//Input
	private Vector2 JoystickAxis = Vector2.zero;
	/// <summary>
	/// Axis read from the hardware left stick, rebuilt from zero on each read.
	/// </summary>
	private	Vector2 JoystickAxis_JOYPAD = Vector2.zero;
	private	float   JoystickAngle = 0f;
	/// <summary>
	/// Seconds the stick has been held; it grows in Update and resets to 0 on release or disable.
	/// </summary>
	private float	fJoystickInputTime = 0f;
	private	bool	bJoystickInput = false;

		
	//Coordinate Axis
	public 	Vector3		LastCamRight   = Vector3.zero;
	public 	Vector3		LastCamForward = Vector3.zero;
	/// <summary>
	/// When set, forward is negated after caching, so pushing up moves toward the camera; right is
	/// left unchanged.
	/// </summary>
	public 	bool		Reverse_CamRotUpdate = false;
	
	
	/// <summary>
	/// Private Functions
	/// </summary>
	/// <returns></returns>
	/// 
	/// 
	void Update () {
		GameObject CamObj = GameController.GetInstance ().gameStageMgr.mainCamera.targetCamera.gameObject;
		LastCamRight = CamObj.transform.right;
		LastCamForward = CamObj.transform.forward;
		if( Reverse_CamRotUpdate )
			LastCamForward *= -1f;

		if (bJoystickInput) {
			fJoystickInputTime += Time.deltaTime;
		}

		// Movement uses the axis stored by the last joystick event, not a fresh poll.
		UpdateMovementInput_ByJoystick (JoystickAxis);
	}

	void OnEnable() 
	{
		EasyJoystick.On_JoystickMove += On_JoystickMove;
		EasyJoystick.On_JoystickMoveEnd += On_JoystickMoveEnd;
		if( CombatManager.IsValid() ) CombatManager.GetInstance().EnableJoystic( true );
	}

	void OnDisable() 
	{
		// Removing a handler that is not subscribed does nothing in C#, so running both OnDisable
		// and OnDestroy is harmless.
		EasyJoystick.On_JoystickMove -= On_JoystickMove;
		EasyJoystick.On_JoystickMoveEnd -= On_JoystickMoveEnd;
		fJoystickInputTime	= 0f;
		bJoystickInput = false;
		if( CombatManager.IsValid() ) CombatManager.GetInstance().EnableJoystic( false );
	}
	
	void OnDestroy() 
	{
		EasyJoystick.On_JoystickMove -= On_JoystickMove;
		EasyJoystick.On_JoystickMoveEnd -= On_JoystickMoveEnd;
		fJoystickInputTime	= 0f;
		bJoystickInput = false;
		if( CombatManager.IsValid() ) CombatManager.GetInstance().EnableJoystic( false );
	}
	
	void On_JoystickMoveEnd (MovingJoystick move)
	{
		JoystickAxis = Vector2.zero;
		JoystickAngle = 0f;
		fJoystickInputTime	= 0f;
		bJoystickInput = false;

		// Releasing the stick resumes auto combat only if the combat UI has it switched on.
		Continue_AutoCombat ();
	}
	
	void On_JoystickMove (MovingJoystick move)
	{
        // Auto combat is forced off on every move event, before the axis is stored.
        Stop_AutoCombat ();

		JoystickAxis = move.joystickAxis;
		JoystickAngle = move.Axis2Angle (true);
		bJoystickInput = true;
	}
	
	void UpdateInput_ByJoystick_JOYPAD()
	{
		// Hardware stick input is ignored unless the combat joystick exists and is enabled.
		if (CombatManager.IsValid () && CombatManager.GetInstance ().Joystic != null) {
						if (!CombatManager.GetInstance ().Joystic.enable)
								return;

						JoystickAxis_JOYPAD = Vector2.zero;
						JoystickAxis_JOYPAD.x += Input.GetAxis ("L_XAxis_1");
						JoystickAxis_JOYPAD.y += Input.GetAxis ("L_YAxis_1");

						if (JoystickAxis_JOYPAD != Vector2.zero) {
								UpdateMovementInput (JoystickAxis_JOYPAD);
						}

						if (Input.GetKeyDown (UI_Helper.Key_Change)) {
								CheckInput_PlayerChange ();
						}
				}

	}

	void UpdateMovementInput_ByJoystick(Vector2 input)
	{
		if( !bJoystickInput ) return;

		UpdateMovementInput(input);
	}

	void UpdateMovementInput(Vector2 input)
	{
        Player CurPlayer = PlayerController.GetInstance().GetActivePlayer();
		
		// Dead zone of 0.1, e.g. input (0.05, 0.05) has a magnitude of about 0.07 and is ignored.
		if (CurPlayer != null && input.magnitude >= 0.1f) {
            Quaternion rotateQuat = this.TransInputToQuat_ByMainCamRot(input);

			CurPlayer.SetPlayerRotation (rotateQuat, false);
			// The player is turned first and then moved along its forward vector scaled by the
			// frame time.
			CurPlayer.SetMovingDirection (CurPlayer.transform.forward * Time.deltaTime);
		}
	}

    public void CheckInput_PlayerChange()
    {
            PlayerUnit unit = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar);
            if (unit != null)
            {
                List<Player> ReplaceablePlayer = new List<Player>();
                GDE_ClassType nextClass = unit.GetReplaceablePlayer();
                // GDE_Class_Null means no class can be swapped in, so nothing changes.
                if (nextClass != GDE_ClassType.GDE_Class_Null)
                {
                    PlayerController.GetInstance().SetActivePlayer(nextClass);
                    UI_PlayerChangeButtonMgr.bChangeCheck = true;
                }
            }
    }

	public bool CheckInput_PlayerRolling() {

		Player CurPlayer = PlayerController.GetInstance ().GetActivePlayer ();
		if (CurPlayer == null) return false;

				// The touch stick takes priority; the hardware left stick and the D-pad are summed
				// only when its magnitude is at most 0.3, e.g. stick x 0.2 plus D-pad x 0.2 gives
				// 0.4, which rolls.
				if (JoystickAxis.magnitude > 0.3f) {
					Quaternion rotateQuat = this.TransInputToQuat_ByMainCamRot (JoystickAxis);
					CurPlayer.DoRolling (rotateQuat);
					// Moves along the rolled facing.
					CurPlayer.SetMovingDirection (rotateQuat * Vector3.forward * Time.deltaTime);
				}
				else
				{
					Vector2 JoystickAxis_DPAD = Vector2.zero;
					JoystickAxis_DPAD.x += Input.GetAxis ("L_XAxis_1");
					JoystickAxis_DPAD.y += Input.GetAxis ("L_YAxis_1");
					JoystickAxis_DPAD.x += Input.GetAxis ("DPad_XAxis_1");
					JoystickAxis_DPAD.y += Input.GetAxis ("DPad_YAxis_1");

					if (JoystickAxis_DPAD.magnitude > 0.3f) {
						Quaternion rotateQuat = this.TransInputToQuat_ByMainCamRot (JoystickAxis_DPAD);
						CurPlayer.DoRolling (rotateQuat);
						CurPlayer.SetMovingDirection (rotateQuat * Vector3.forward * Time.deltaTime);
					}
				}
				// Returns false on every path.
				return false;

	}

	/// <summary>
	/// Public Functions
	/// </summary>
	public void Stop_AutoCombat () {
		if ( MonoSingleton<AutoCombatManager>.IsValid () ) {
			if( MonoSingleton<AutoCombatManager>.instance.IsAutoCombat() ) {
				MonoSingleton<AutoCombatManager>.instance.SetAutoCombat_Force( PlayerController.GetInstance ().GetPlayerUnit (PlayerUnitID.Avatar), false );
			}
		}
	}

	public void Continue_AutoCombat () {
		// The manager must exist and the UI toggle must be on; the force call runs only when auto
		// combat is currently off.
		if ( MonoSingleton<AutoCombatManager>.IsValid () && MonoSingleton<UI_Manager>.instance.LoadCombatUI().IsAutoCombatUI_On() ) {
			if( !MonoSingleton<AutoCombatManager>.instance.IsAutoCombat() ) {
				MonoSingleton<AutoCombatManager>.instance.SetAutoCombat_Force( PlayerController.GetInstance ().GetPlayerUnit (PlayerUnitID.Avatar), true );
			}	
		}
	}

	public void ClearInputState()
	{
		JoystickAxis = Vector2.zero;
		JoystickAngle = 0;
	}
	
	//Input to Quaternion 
	Quaternion TransInputToQuat_ByMainCamRot( Vector2 _inputDir ) {
		return Quaternion.LookRotation ( this.TransInputToDir_ByMainCamRot(_inputDir), Vector3.up);
	}

	Vector3 TransInputToDir_ByMainCamRot( Vector2 _inputDir ){
						Vector3 Right = LastCamRight;
						Vector3 Forward = LastCamForward;
						// Camera vectors are flattened onto the ground plane and renormalized so
						// camera pitch neither tilts nor shortens the direction; e.g. input (1, 0)
						// gives the camera's horizontal right.
						Right.y = 0;
						Forward.y = 0;
						Right.Normalize ();
						Forward.Normalize ();
						return (Right * _inputDir.x + Forward * _inputDir.y).normalized;
					}
	
	/// <summary>
	///  For Quest
	/// </summary>
	public void EndJoystick() {
		JoystickAxis = Vector2.zero;
		JoystickAngle = 0f;
		// Calls OnDisable directly: events are unsubscribed and the combat joystick is disabled
		// while the component keeps running Update, which then moves nothing because
		// bJoystickInput is false.
		OnDisable();
		Debug.Log (">>>>>>>>>>>>>>>>>>>>>> End JoyStick");
	}

	//For External Calls
	public Vector2 GetJoystickAxis() { return JoystickAxis; }
	public Vector3 GetWorldInputDir()
	{
		// Gives a zero vector when the stick is released, since Unity's normalized leaves a zero
		// sum at zero.
		return TransInputToDir_ByMainCamRot( JoystickAxis );
	}
	public Quaternion GetWorldInputRot() { return TransInputToQuat_ByMainCamRot(JoystickAxis); }


	/// <summary>
	/// Static names shared by all instances.
	/// </summary>
	public static string ComboXBtnName = "Combo X";
	public static string ComboYBtnName = "Combo Y";

}
