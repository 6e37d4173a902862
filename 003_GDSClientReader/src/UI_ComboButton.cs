/*
 * Turns one on-screen combo button, either X or Y according to IsXComboKey, into press and release
 * calls on PlayerController, from both touch and keyboard or joypad keys, and lights a frame
 * effect while it is held. Each frame Update first checks auto combat, then lets the Y button
 * drive camera lock-on from Y_KeyDown, polls the keys for this button's role and refreshes the
 * disabled overlay from the active player's combo processor. OnPress is the single path that both
 * touch and key polling go through, and it keeps Y_KeyDown current for the lock-on and rolling
 * checks.
 */
using UnityEngine;

public class UI_ComboButton : MonoBehaviour
{
	/// <summary>
	/// Chooses the button's role: true sends presses to the X combo handlers and polls Key_X, while
	/// false makes it the Y button, which also drives camera lock-on and polls Key_Y.
	/// </summary>
	public bool IsXComboKey = false;

	/// <summary>
	/// Set while a key-triggered X press is outstanding, so that the next frame without a fresh
	/// key-down sends the matching release.
	/// </summary>
	public bool IsJoyXComboKey = false;
	/// <summary>
	/// Set while Key_Y is held, so that press and release are each sent once per hold and not on
	/// every frame.
	/// </summary>
	public bool IsJoyYComboKey = false;

	[SerializeField]
	public UISprite ImgFrameEff_X = null;
	[SerializeField]
	public UISprite ImgFrameEff_Y = null;

	[SerializeField]
	private EasyJoystick Y_Joystick = null;
	[SerializeField]
	private GameObject DisabledImg = null;
	[SerializeField]
	private GameObject LockImg = null;

	/// <summary>
	/// Seconds that Y has been held, counted by Check_Y_JoystickRolling and reset to 0 on release.
	/// </summary>
	private float fWaitTime = 0.0f;
	private float MIN_WAIT_TIME;

	/// <summary>
	/// True between a Y press and its release; the lock-on and rolling checks read it.
	/// </summary>
	private bool Y_KeyDown = false;

	void OnDisable()
	{
		// Clearing the flag and then running Update once switches camera lock-on off when the
		// button is hidden, unless auto combat makes Update return first.
		Y_KeyDown = false;
		Update();
	}

	/// <summary>
	/// Receives true on press and false on release, both from the touch UI and from the key polling
	/// in Update. Without an active player it returns at once, so the frame effect and Y_KeyDown
	/// stay as they were.
	/// </summary>
	void OnPress(bool isDown)
	{
		if( PlayerController.GetInstance().GetActivePlayer() == null )
			return;

		if (IsXComboKey)
		{
			if(ImgFrameEff_X)
			{
				ImgFrameEff_X.gameObject.SetActive(isDown);
			}

			if(isDown)
			{
				PlayerController.GetInstance().OnComboBtnPressed_X();
			}
			else
			{
				PlayerController.GetInstance().OnComboBtnReleased_X();
			}
		}
		else
		{
			Y_KeyDown = isDown;

			if(ImgFrameEff_Y)
			{
				ImgFrameEff_Y.gameObject.SetActive(isDown);
			}

			if(isDown)
			{
				PlayerController.GetInstance().OnComboBtnPressed_Y();
			}
			else
			{
				PlayerController.GetInstance().OnComboBtnReleased_Y();
			}
		}
	}

	void Update()
	{
		// During auto combat the button is shown as disabled, and no key polling, lock-on or
		// disable check runs.
		if (MonoSingleton<AutoCombatManager>.IsValid() && MonoSingleton<AutoCombatManager>.instance.IsAutoCombat())
		{
			if( DisabledImg != null )
				DisabledImg.SetActive(true);
			return;
		}

		if (!IsXComboKey)
		{
			Check_Y_ActionCamLockOn();
		}

		// Both polls are called, but each returns at once unless the button has the matching role.
		UpdateJoystickButtonX_JOYPAD();
		UpdateJoystickButtonY_JOYPAD();

		CheckDisable();
	}

	void CheckDisable()
	{
		if( !PlayerController.IsValid() || PlayerController.GetInstance().GetActivePlayer() == null )
			return;

		// The disabled overlay shows whenever the player's combo processor refuses input for this
		// button's key.
		ComboDefineManager.ComboKeyType curCombotype = IsXComboKey ? ComboDefineManager.ComboKeyType.X : ComboDefineManager.ComboKeyType.Y;
		if( DisabledImg != null )
			DisabledImg.SetActive( !PlayerController.GetInstance().GetActivePlayer().ComboProcessor.EnableComboInput(curCombotype) );
	}

	/// <summary>
	/// Any missing link in the camera chain ends the check without touching lock-on; otherwise
	/// lock-on follows Y_KeyDown on every frame.
	/// </summary>
	void Check_Y_ActionCamLockOn()
	{
		if ( GameController.IsValid() == false)
			return;

		if(GameController.GetInstance().gameStageMgr == null)
			return;

		if(GameController.GetInstance().gameStageMgr.mainCamera == null)
			return;

		if(GameController.GetInstance().gameStageMgr.mainCamera.targetCamera == null)
			return;

		GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.ActiveLockOn(Y_KeyDown);
	}

	/// <summary>
	/// Once Y has been held longer than MIN_WAIT_TIME, Y_Joystick is enabled and the player rolls
	/// while the stick is pushed past a magnitude of 0.5 and rolling is available. Before that, and
	/// after release, the axis is cleared and the joystick disabled, so early stick input does not
	/// carry over.
	/// </summary>
	void Check_Y_JoystickRolling()
	{
		if( Y_Joystick == null )
			return;

		if (Y_KeyDown)
		{
			fWaitTime += Time.deltaTime;

			if(fWaitTime > MIN_WAIT_TIME)
			{
				Y_Joystick.enable = true;

				Player player = PlayerController.GetInstance().GetActivePlayer();
				if (player != null && player.SkillManager.CheckRollingAvailable())
				{
					if (Y_Joystick.JoystickAxis.magnitude > 0.5f)
					{
						player.DoRolling();
					}
				}
			}
			else
			{
				Y_Joystick.JoystickAxis_Clear();
				Y_Joystick.enable = false;
			}
		}
		else
		{
			fWaitTime = 0.0f;

			Y_Joystick.JoystickAxis_Clear();
			Y_Joystick.enable = false;
		}
	}

	/// <summary>
	/// Turns 2D input into a facing relative to the camera: the camera's right and forward are
	/// flattened onto the ground plane, weighted by input x and y, and used as the look direction.
	/// For example, input (0,1) faces along the flattened camera forward.
	/// </summary>
	Quaternion TransInputToQuat_ByMainCamRot(Vector2 _inputDir)
	{
		_inputDir.Normalize();

		GameObject mainCam = GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.gameObject;

		Vector3 camRot_X	 = mainCam.transform.right;
		Vector3 camRot_Z	 = mainCam.transform.forward;
		camRot_X.y = 0;
		camRot_Z.y = 0;
		camRot_X.Normalize();
		camRot_Z.Normalize();

		Vector3 angleQuat	 = (camRot_X *_inputDir.x	+ camRot_Z *_inputDir.y);
		angleQuat .Normalize();

		return Quaternion.LookRotation( angleQuat , Vector3.up );
	}

	void UpdateJoystickButtonX_JOYPAD()
	{
		if( IsXComboKey == false )
			return;

		// GetKeyDown is true only on the frame the key goes down, so the release below is sent on
		// the following frame whether or not the key is still held.
		bool keyDown = Input.GetKeyDown(UI_Helper.Key_X);

		if (keyDown)
		{
			IsJoyXComboKey = true;
			OnPress( true );
		}
		else if (IsJoyXComboKey)
		{
			IsJoyXComboKey = false;
			OnPress( false );
		}
	}

	void UpdateJoystickButtonY_JOYPAD()
	{
		if( IsXComboKey == true )
			return;

		// GetKey reports whether the key is held; together with the flag it yields one press when
		// the key goes down and one release when it comes up.
		bool keyDown = Input.GetKey(UI_Helper.Key_Y);

		if (keyDown && !IsJoyYComboKey)
		{
			IsJoyYComboKey = true;
			OnPress( true );
		}
		else if (!keyDown && IsJoyYComboKey)
		{
			IsJoyYComboKey = false;
			OnPress( false );
		}
	}

	/// <summary>
	/// Only toggles the lock overlay; presses still reach OnPress.
	/// </summary>
	public void LockButton(bool bLock)
	{
		if( LockImg != null )
		{
			LockImg.SetActive( bLock );
		}
	}
}
