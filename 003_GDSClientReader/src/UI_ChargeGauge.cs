/*
 * Drives a charge gauge from the active player every frame. It is hidden when there is no active
 * player or the charge time is zero or less; otherwise the slider shows charge time over the
 * maximum and the label shows a count.
 */
using UnityEngine;

public class UI_ChargeGauge : MonoBehaviour
{
	private UISlider _gauge_slider;
	private UILabel _gauge_lable;
	private bool _bInitComponent = false;


	// Use this for initialization
	void Start ()
	{
		InitComponent();
		_gauge_lable.alpha = 0f;
		_gauge_slider.alpha = 0f;
	}
	
	// Update is called once per frame
	void Update ()
	{
	    // Returns without touching alpha, so the gauge keeps its last visibility while no
	    // controller exists.
	    if( PlayerController.GetInstance() == null ) return;

		Player activePlayer = PlayerController.GetInstance().GetActivePlayer();
		if( activePlayer != null )
		{
			float chargeTime = activePlayer.ComboProcessor.GetChargeTime();
			if( chargeTime <= 0f )
			{
				_gauge_lable.alpha = 0f;
				_gauge_slider.alpha = 0f;
			}	
			else
			{
				_gauge_lable.alpha = 1f;
				_gauge_slider.alpha = 1f;
				
				float updateValue = (float)( chargeTime / activePlayer.ComboProcessor.GetChargeMaxTime() );
				_gauge_slider.value = updateValue;			
				
				
				// Counts whole seconds rounded up and capped at the maximum: with max 3, charge
				// 1.3 shows "x 2", 2.7 shows "x 3", and 3.0 gives 4, capped to 3.
				float time = (int)chargeTime+1;
				if( (float)( time ) > activePlayer.ComboProcessor.GetChargeMaxTime() )
				{
					time = activePlayer.ComboProcessor.GetChargeMaxTime();
				}
				
				_gauge_lable.text = string.Format( "x {0}", (int)( time ) );
				return;
			}
		}
		
		_gauge_lable.alpha = 0f;
		_gauge_slider.alpha = 0f;		
	}

	/// <summary>
	/// Caches the slider on this object and the UILabel on the child "Text"; Start relies on this
	/// before hiding both.
	/// </summary>
	void InitComponent()
	{
		if( _bInitComponent == false )
		{
			_gauge_slider = GetComponent<UISlider>();
			_gauge_lable = transform.FindChild( "Text" ).GetComponent<UILabel>();
			_bInitComponent = true;
		}
	}
}
