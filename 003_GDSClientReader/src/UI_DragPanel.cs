/*
 * Rotates the selected lobby character when this panel is dragged horizontally. OnPress remembers
 * the touch id and start position, and OnDrag acts only for that touch.
 */
using UnityEngine;

public class UI_DragPanel : MonoBehaviour
{
	bool mPressed = false;
	bool mStarted = false;
	int mTouchID = -1;
	Vector2 mPressPos = Vector2.zero;

	void OnPress(bool pressed)
	{
		if (enabled && NGUITools.GetActive(gameObject))
		{
			if (pressed)
			{
				if (!mPressed)
				{
					mTouchID = UICamera.currentTouchID;
					mPressed = true;
					mStarted = false;
					mPressPos = UICamera.currentTouch.pos;
				}		
			}
			else if (mPressed && mTouchID == UICamera.currentTouchID)
			{
				mPressed = false;
			}
		}
	}
	
	void OnDrag (Vector2 delta)
	{
		if (mPressed && mTouchID == UICamera.currentTouchID &&
			enabled && NGUITools.GetActive(gameObject))
		{
			UICamera.currentTouch.clickNotification = UICamera.ClickNotification.BasedOnDelta;
			
			Vector2 direction = UICamera.currentTouch.pos - mPressPos;
			
			if (!mStarted)
			{
				mStarted = true;
			}

			// Measured from the press point, not per event: once past 10, every drag event
			// subtracts 5 from the angle when dragging right and adds 5 when dragging left.
			if( Mathf.Abs( direction.x ) > 10 )
			{
				GDE_ClassType classType = LobbyManager.GetInstance().GetSelectedCharacter();
				LobbyCharacter lobbyCharacter = LobbyManager.GetInstance().GetLobbyCharacter( classType );
				if( lobbyCharacter )
				{
					lobbyCharacter.EquipRotateAngle -= Mathf.Sign( direction.x ) * 5;
				}
			}
		}
	}
}
