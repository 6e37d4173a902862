/*
 * Sets both optional sliders and the percent label, from a current and maximum pair or from a
 * ratio, capping the value at 1 so the label tops out at 100%.
 */
using UnityEngine;

// 단순 게이지 처리
public class UI_Gauge : MonoBehaviour
{
	public UISlider slider_Main = null;
	public UISlider slider_Deco = null;
	public UILabel label_Percent = null;


	public void SetGauge( int iCur, int iMax )
	{
		// Example: 45/60 gives 0.75 and "75%". With iMax 0, a positive iCur gives infinity, capped
		// to 1, while 0/0 gives NaN, which passes the cap.
		float fpercent = (float)iCur / (float)iMax;

		fpercent = ( fpercent > 1 ) ? 1 : fpercent;	// 최대치 제한

		if( slider_Main != null )
		{
			slider_Main.value = fpercent;
		}

		if( slider_Deco != null )
		{
			slider_Deco.value = fpercent;
		}

		// Truncates rather than rounds, so 0.999 shows 99%.
		int iPercent = (int)( fpercent * 100f );

		if( label_Percent != null )
		{		
			label_Percent.text = string.Format( "{0}%", iPercent );
		}
	}

	public void SetGauge( float fRatio )
	{
		float fpercent = fRatio;

		fpercent = ( fpercent > 1 ) ? 1 : fpercent;	// 최대치 제한
		
		if( slider_Main != null )
		{
			slider_Main.value = fpercent;
		}
		
		if( slider_Deco != null )
		{
			slider_Deco.value = fpercent;
		}
		
		int iPercent = (int)( fpercent * 100f );
		
		if( label_Percent != null )
		{		
			label_Percent.text = string.Format( "{0}%", iPercent );
		}
	}
}
