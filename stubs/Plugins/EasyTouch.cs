// Stand-in for the EasyTouch plug-in's virtual joystick (EasyJoystick, MovingJoystick). There is no touch
// screen: the host sets the axis with EasyJoystick.SetAxis, and the joystick raises the static move events
// as the on-screen stick would. Not the vendor's code.
using System.Collections.Generic;
using UnityEngine;

/// <summary>What a joystick event reports.</summary>
public class MovingJoystick
{
	public Vector2 joystickAxis;

	/// <summary>Direction of the axis measured clockwise from up (+y): up 0, right 90, down 180, left -90.</summary>
	public float Axis2Angle(bool inDegree)
	{
		float a = (float)System.Math.Atan2(joystickAxis.x, joystickAxis.y);
		return inDegree ? a * Mathf.Rad2Deg : a;
	}
}

public class EasyJoystick : MonoBehaviour
{
	public delegate void JoystickMoveHandler(MovingJoystick move);

	/// <summary>Raised every frame while the stick is off centre (and at once when it is moved).</summary>
	public static event JoystickMoveHandler On_JoystickMove;

	/// <summary>Raised once when the stick returns to centre.</summary>
	public static event JoystickMoveHandler On_JoystickMoveEnd;

	static readonly List<EasyJoystick> joysticks = new List<EasyJoystick>();

	/// <summary>A disabled stick ignores input and stays centred.</summary>
	public bool enable = true;

	bool moving;

	/// <summary>Current axis, each component in [-1, 1], length at most 1.</summary>
	public Vector2 JoystickAxis { get; private set; }

	/// <summary>
	/// Host entry ("joystick x y"): sets the axis of the joystick whose GameObject has this name (any joystick
	/// if the name is null or empty). With no joystick in the scene the events are raised directly. Returns false
	/// when the named joystick exists but is disabled or inactive, so the input is ignored.
	/// </summary>
	public static bool SetAxis(string joystickName, Vector2 axis)
	{
		foreach (EasyJoystick j in joysticks)
		{
			if (j == null || (!string.IsNullOrEmpty(joystickName) && j.gameObject.name != joystickName)) continue;
			if (!j.enable || !j.gameObject.activeInHierarchy) return false;
			j.On_Manual(axis);
			return true;
		}
		axis = Clamp(axis);
		MovingJoystick move = new MovingJoystick { joystickAxis = axis };
		JoystickMoveHandler handler = axis.x != 0f || axis.y != 0f ? On_JoystickMove : On_JoystickMoveEnd;
		if (handler != null) handler(move);
		return true;
	}

	static Vector2 Clamp(Vector2 axis)
	{
		float m = axis.magnitude;
		return m > 1f ? new Vector2(axis.x / m, axis.y / m) : axis;
	}

	void Awake()
	{
		if (!joysticks.Contains(this)) joysticks.Add(this);
	}

	void OnDestroy()
	{
		joysticks.Remove(this);
	}

	/// <summary>Moves the stick as a touch would: a non-zero axis raises On_JoystickMove, a return to zero raises On_JoystickMoveEnd.</summary>
	public void On_Manual(Vector2 movement)
	{
		if (!joysticks.Contains(this)) joysticks.Add(this);
		JoystickAxis = enable ? Clamp(movement) : Vector2.zero;
		if (JoystickAxis.x != 0f || JoystickAxis.y != 0f)
		{
			moving = true;
			Raise(On_JoystickMove);
		}
		else if (moving)
		{
			moving = false;
			Raise(On_JoystickMoveEnd);
		}
	}

	/// <summary>Centres the stick without raising an event.</summary>
	public void JoystickAxis_Clear()
	{
		JoystickAxis = Vector2.zero;
		moving = false;
	}

	void Update()
	{
		if (!enable && moving) On_Manual(Vector2.zero);
		else if (moving) Raise(On_JoystickMove);
	}

	void Raise(JoystickMoveHandler handler)
	{
		if (handler != null) handler(new MovingJoystick { joystickAxis = JoystickAxis });
	}
}
