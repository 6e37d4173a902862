using UnityEngine;


public class UI_MistTitleTouch : MonoBehaviour {

	// 화면 이동 이벤트
	private EventDelegate.Callback fnCallbackEvent = null;

	// 버튼 클릭이 있었는지
	private bool bClick = false;

	[SerializeField] private UILabel screen_touch;
	[SerializeField] private GameObject obj_touch;
	
	void Start () {
		obj_touch = this.gameObject.transform.FindChild("Touch The Screen").gameObject ;
		screen_touch.text = Localization.Get("SCREEN_TOUCH");
		Init ();
	}
	
	/// <summary>
	/// The click is handled in Update and the flag cleared first, so one tap sends one callback; a
	/// callback must be set before the first tap.
	/// </summary>
	void Update () {
		if (bClick) {
			bClick = false;
			this.fnCallbackEvent();
		}
	}

	/// <summary>
	/// 초기화...
	/// </summary>
	public void Init() {
		bClick = false;
		
		if (obj_touch != null) {
			obj_touch.SetActive(true);
		}
	}
	
	/// <summary>
	/// Touch 이벤트...
	/// </summary>	
	public void OnClickEvent() {
		bClick = true;
		
		if (obj_touch != null) {
			obj_touch.SetActive(false);
		}
	}
	
	/// <summary>
	/// 화면 이동 이벤트 연결
	/// </summary>	
	public void SetCallback(EventDelegate.Callback _Callback) {
		this.fnCallbackEvent = _Callback;
	}
}
