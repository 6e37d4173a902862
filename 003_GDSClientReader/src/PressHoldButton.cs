/*
 * Fires OnPressHold once after the object has been held down for fPressTime seconds. Update adds
 * unscaled frame time while pressed, so the timer is not affected by time scale. Firing clears
 * isPress, so a longer hold does not repeat it. Releasing or disabling the object resets the
 * timer.
 */
using UnityEngine;
using System.Collections.Generic;

public class PressHoldButton : MonoBehaviour
{
	[SerializeField]
	private float		fPressTime = 0.5f;
	private float		fCrrPressTime;

	private bool		isPress;

	[SerializeField]
	public List<EventDelegate> OnPressHold;

	void OnDisable()
	{
		isPress = false;
		fCrrPressTime = 0.0f;
	}

	void OnPress(bool isDown)
	{
		isPress = isDown;
		fCrrPressTime = 0.0f;
	}

	void Update()
	{
		if( true == isPress )
		{
			fCrrPressTime += Time.unscaledDeltaTime;
			if( fCrrPressTime >= fPressTime )
			{
				EventDelegate.Execute( OnPressHold );
				isPress = false;
			}
		}
	}
}
