/*
 * Shows a tutorial speech bubble with text and a pointer image. The bubble is placed at a UI
 * position, or follows a world object every frame. ShowBubble sets the text, positions the bubble,
 * hides the close controls for 1.5 seconds and plays the pop-up tweens. Positioning clamps the
 * point to the canvas, picks the pointer corner from the screen quadrant, and offsets the label
 * away from the pointer. CloseBubble plays the pop-down tweens, and CallBack_PopDn hides the
 * bubble, stops following and runs the stored callback.
 */
using UnityEngine;

public class UI_Tutorial_TextBubble : MonoBehaviour {
	
	#region Properties

	[SerializeField]
	private UIWidget Body;

	[SerializeField]
	private UILabel label_Contain;

	[SerializeField]
	private UISprite img_Back;

	[SerializeField]
	private UISprite img_Focus;

	/// <summary>
	/// Found on first use in SetPosition. Update reads it while following a target, and ShowBubble
	/// has always called SetPosition by then.
	/// </summary>
	private UIRoot myRoot = null;
	private EventDelegate.Callback callback_EndTextBubble;

	[SerializeField]
	private int Focus_TopPixelGap = 25;

	[SerializeField]
	private int Focus_BotPixelGap = 10;

	[SerializeField]
	private UITweener[] tw_PopUp;
	[SerializeField]
	private UITweener[] tw_PopDn;

	/// <summary>
	/// While set, Update repositions the bubble onto this object each frame.
	/// </summary>
	private GameObject target = null;
	/// <summary>
	/// Seconds left before the close controls appear. Zero or less means no countdown.
	/// </summary>
	private float CloseDelay = 0.0f;
	
	[SerializeField] private UIWidget CloseArrow;
	[SerializeField] private UIWidget CloseBtn;
	#endregion 

	#region Methods
	void Update()
	{
		if( target != null)
		{
			// Maps the target from world space to a viewport point through the game camera, then
			// to GUI world space through the GUI camera, then into UIRoot local space. Z is zeroed
			// so depth does not shift the result.
			Camera gamecam = GameController.GetInstance().gameStageMgr.mainCamera.GetCamera(); 
			Camera guicam = NGUITools.FindCameraForLayer(myRoot.gameObject.layer);

			Vector3 temp_pos = target.transform.position;
			temp_pos = gamecam.WorldToViewportPoint( temp_pos );
			temp_pos = guicam.ViewportToWorldPoint( temp_pos );
			temp_pos.z = 0.0f;
			temp_pos = myRoot.transform.InverseTransformPoint(temp_pos);
			
			SetPosition(temp_pos);
		}

		if( CloseDelay > 0.0f )
		{
			// Unscaled time keeps the countdown running while Time.timeScale is 0.
			CloseDelay -= Time.unscaledDeltaTime;
			if(CloseDelay <=0.0f)
			{
				CloseArrow.gameObject.SetActive(true);
				CloseBtn.gameObject.SetActive(true);
			}
		}

	}

	public void ShowBubble(string _txt_Contain, Vector3 _screenPos, EventDelegate.Callback _callBack = null){
		callback_EndTextBubble = _callBack;
		label_Contain.text = _txt_Contain;
		// Refreshes the anchored background for the new text now, rather than at its next anchor
		// update.
		img_Back.UpdateAnchors(); // 백 버퍼 업데이트
		SetPosition(_screenPos);

		// CloseBubble ignores calls until Update shows CloseBtn after this delay.
		CloseDelay = 1.5f;
		CloseArrow.gameObject.SetActive(false);
		CloseBtn.gameObject.SetActive(false);

		PlayTween(true);
	}

	public void ShowBubble(string _txt_Contain, GameObject _goTarget, EventDelegate.Callback _callBack = null){
		// A null target returns early and leaves the current bubble unchanged.
		if(_goTarget == null) return;

		target = _goTarget;
		
		Camera gamecam = GameController.GetInstance().gameStageMgr.mainCamera.GetCamera(); 
		Camera guicam = NGUITools.FindCameraForLayer(LayerMask.NameToLayer("GUI"));

		Vector3 temp_pos = target.transform.position;
		temp_pos = gamecam.WorldToViewportPoint( temp_pos );
		temp_pos = guicam.ViewportToWorldPoint( temp_pos );

		ShowBubble(_txt_Contain, temp_pos, _callBack);
	}

	public void SetPosition(Vector3 _screenPos){
		if(myRoot == null){
			myRoot = GetComponentInParent<UIRoot>();

			if(myRoot == null){
				Debug.LogError("UI_Tutorial_TextBubble->ShowBubble() : NotFound UIRoot");
				return;
			}
		}

		// Canvas width is manualWidth, and height follows the screen aspect. With 1280 and a
		// 1920x1080 screen the height is 720, so x is clamped to ±640 and y to ±360.
		Vector2 temp_Canvas_SIZE = new Vector2(myRoot.manualWidth, Mathf.Ceil((float)Screen.height * myRoot.manualWidth / Screen.width) );
		if(_screenPos.x < -temp_Canvas_SIZE.x *0.5f ) {
			_screenPos.x = -temp_Canvas_SIZE.x *0.5f;
		}else if(_screenPos.x > temp_Canvas_SIZE.x *0.5f){
			_screenPos.x = temp_Canvas_SIZE.x *0.5f;
		}

		if(_screenPos.y < -temp_Canvas_SIZE.y *0.5f) {
			_screenPos.y = -temp_Canvas_SIZE.y *0.5f;
		}else if(_screenPos.y > temp_Canvas_SIZE.y *0.5f) {
			_screenPos.y = temp_Canvas_SIZE.y *0.5f;
		}
		_screenPos.z =0.0f;

		Body.gameObject.transform.localPosition = _screenPos;

		// A point exactly at x 0 counts as right, and y 0 counts as bottom.
		bool isLeft = (_screenPos.x < 0) ? true : false;
		bool isTop = (_screenPos.y > 0) ? true : false;

		if(isLeft && isTop) {
			SetFocusDir( UIWidget.Pivot.TopLeft );
		} else if(!isLeft && isTop) {
			SetFocusDir( UIWidget.Pivot.TopRight );
		} else if(isLeft && !isTop) {
			SetFocusDir( UIWidget.Pivot.BottomLeft );
		} else if(!isLeft && !isTop) {
			SetFocusDir( UIWidget.Pivot.BottomRight );
		}

		// The label is mirrored toward the center in x. In y it sits beyond the pointer: for a top
		// point with label height 60, gap 25 and pointer height 40, y = -(30+25+40) = -95.
		Vector3 temp_pos = Body.gameObject.transform.localPosition;
		temp_pos.x *= -1.0f;
		if(isTop){
			temp_pos.y = -(label_Contain.localSize.y * 0.5f + Focus_TopPixelGap + img_Focus.height);
		}
		else{
			temp_pos.y = (label_Contain.localSize.y * 0.5f + Focus_BotPixelGap + img_Focus.height);
		}
		
		// Limits the offset to half the label width. A body at x -500 with a 400-wide label gives
		// 500, clamped to 200.
		if(isLeft) {
			if(temp_pos.x > label_Contain.localSize.x*0.5f) temp_pos.x = label_Contain.localSize.x*0.5f;
		} else {
			if(temp_pos.x < -label_Contain.localSize.x*0.5f) temp_pos.x = -label_Contain.localSize.x*0.5f;
		}

		label_Contain.transform.localPosition = temp_pos;
	}

	/// <summary>
	/// The pointer is turned 180 degrees for top corners and left upright for bottom corners. Flip
	/// and pivot keep its corner at the Body origin, and pivots not listed leave it unchanged.
	/// </summary>
	public void SetFocusDir(UIWidget.Pivot _pivot) {
		switch(_pivot){
		case UIWidget.Pivot.TopLeft:
		case UIWidget.Pivot.Top:
		{
			img_Focus.flip = UIBasicSprite.Flip.Horizontally;
			img_Focus.transform.localRotation = Quaternion.Euler(0, 0, 180.0f);
			img_Focus.pivot = UIWidget.Pivot.BottomRight;
			img_Focus.transform.localPosition = Vector3.zero;
		}
		break;
		case UIWidget.Pivot.TopRight:
		{
			img_Focus.flip = UIBasicSprite.Flip.Nothing;
			img_Focus.transform.localRotation = Quaternion.Euler(0, 0, 180.0f);
			img_Focus.pivot = UIWidget.Pivot.BottomLeft;
			img_Focus.transform.localPosition = Vector3.zero;
		}
		break;
		case UIWidget.Pivot.Right:
		case UIWidget.Pivot.Bottom:
		case UIWidget.Pivot.BottomRight:
		{
			img_Focus.flip = UIBasicSprite.Flip.Horizontally;
			img_Focus.transform.localRotation = Quaternion.Euler(0, 0, 0.0f);
			img_Focus.pivot = UIWidget.Pivot.BottomRight;
			img_Focus.transform.localPosition = Vector3.zero;
		}
		break;
		case UIWidget.Pivot.Left:
		case UIWidget.Pivot.BottomLeft:
		{
			img_Focus.flip = UIBasicSprite.Flip.Nothing;
			img_Focus.transform.localRotation = Quaternion.Euler(0, 0, 0.0f);
			img_Focus.pivot = UIWidget.Pivot.BottomLeft;
			img_Focus.transform.localPosition = Vector3.zero;
		}
		break;
		}
	}

	public void CloseBubble()
	{
		// Hiding the button makes a second call a no-op instead of replaying the pop-down.
		if( CloseBtn.gameObject.activeSelf) {
			PlayTween(false);
			CloseBtn.gameObject.SetActive(false);
		}
	}
	private void PlayTween(bool isUp){
		if(isUp){
			// Activated before the tweens play, because they do not update on an inactive object.
			gameObject.SetActive(true);
			foreach(UITweener temp_tw in tw_PopUp){
				temp_tw.ResetToBeginning();
				temp_tw.PlayForward();
			}
		}
		else{
			foreach(UITweener temp_tw in tw_PopDn){
				temp_tw.ResetToBeginning();
				temp_tw.PlayForward();
			}
		}
	}
	
	/// <summary>
	/// The stored callback runs at most once per ShowBubble, since it is cleared after the call.
	/// </summary>
	public void CallBack_PopDn(){
		gameObject.SetActive(false);
		target = null;
		if(callback_EndTextBubble != null){
			callback_EndTextBubble();
			callback_EndTextBubble = null;
		}
	}

	#endregion


}
