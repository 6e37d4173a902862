/*
 * Floats a UISlider health bar over a world point. SetHPData stores the point and the fill value.
 * Start, and then every LateUpdate, maps the point from the main camera into the UI layer camera,
 * applies the value, and enables the slider only inside the checked viewport range.
 */
using UnityEngine;


public class HPGauge : MonoBehaviour {
	public float fMinSliderValue = 0.1f;
	
	private Vector3 vSliderScale;
	private Vector3 vWorldPos;
	private float fGaugeVal;

	private UISlider _Slider;
	private bool _bInitComponent;

	void Start () {
		InitComponent();

		UpdatePositionAndGaugeData();
	}

	void LateUpdate () {
		UpdatePositionAndGaugeData();
	}

	public void SetHPData(Vector3 WorldPos, float gauge_val) {
		this.vWorldPos	= WorldPos; 
		this.fGaugeVal	= gauge_val;
	}

	public void InitComponent() {
		if (_bInitComponent == false) {
			_Slider 		= this.GetComponent<UISlider>();
			_bInitComponent	= true;
		}
	}


	protected void SetSliderValue(float gauge_val) {
		UIWidget sliderFill = _Slider.foregroundWidget;
		if (null == sliderFill) {
			return;
		}

		_Slider.value		= gauge_val;

		// The fill widget's scale is reset to one on every value update.
		vSliderScale.Set(1.0f, 1.0f, 1.0f);
		sliderFill.transform.localScale	= vSliderScale;
	}



	protected void UpdatePositionAndGaugeData() {
		if (null == Camera.main) {
			return;
		}
			
		int CacheLayer			= gameObject.layer;    
		Vector3 vWorldPosition	= Camera.main.WorldToViewportPoint(vWorldPos);
		vWorldPosition.z		= 0.0f;

		Vector3 target_position	= NGUITools.FindCameraForLayer(CacheLayer).ViewportToWorldPoint(vWorldPosition);
		transform.position		= target_position;
			
		SetSliderValue(fGaugeVal);

		// Player HP Gauge, 화면 안에 있을 때만
		if (vWorldPosition.x > -1.0f && vWorldPosition.x < 1.0f &&
			vWorldPosition.y > -1.0f && vWorldPosition.y < 1.0f)
		{
			// Example: a viewport x of -0.5 keeps the slider enabled, while 1.2 disables it.
			_Slider.enabled	= true;
		} 
		else 
		{
			_Slider.enabled	= false;
		}
	}
}
