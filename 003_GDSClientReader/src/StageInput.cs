/*
 * Attaches this component's joystick handlers to the static EasyJoystick move and move-end events
 * while it is enabled, and removes them on disable and again on destroy. Removing a handler that
 * is not attached has no effect on a C# event, so the second removal changes nothing.
 */
using UnityEngine;

public class StageInput : MonoBehaviour
{
	void OnEnable()
	{
		EasyJoystick.On_JoystickMove+=On_JoystickMove;
		EasyJoystick.On_JoystickMoveEnd+=On_JoystickMoveEnd;
	}
	void OnDisable()
	{
		EasyJoystick.On_JoystickMove-=On_JoystickMove;
		EasyJoystick.On_JoystickMoveEnd-=On_JoystickMoveEnd;
	}
	
	void OnDestroy()
	{
		EasyJoystick.On_JoystickMove-=On_JoystickMove;
		EasyJoystick.On_JoystickMoveEnd-=On_JoystickMoveEnd;
	}
	
	//------------------------------------------------------------------------------- 
	void On_JoystickMoveEnd(MovingJoystick move)
	{
	}
	//------------------------------------------------------------------------------- 
	void On_JoystickMove(MovingJoystick move)
	{
	}
}
