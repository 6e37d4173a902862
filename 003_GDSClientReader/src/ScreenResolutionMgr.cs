/*
 * Letterboxes the child camera to a fixed target aspect, 3:2 by default from ResolutionWidth and
 * ResolutionHeight, once in Awake. When the screen is taller than that aspect, the camera viewport
 * is shrunk vertically and centred. Two copies of the optional back-scissor prefab are then
 * spawned as children to cover the top and bottom bands.
 */
using UnityEngine;

public class ScreenResolutionMgr : MonoBehaviour 
{
	// Static
	public static ScreenResolutionMgr self = null;

	// Public 
	public Camera obj;
	public GameObject m_objBackScissor;

	public float ResolutionWidth = 3f;
	public float ResolutionHeight = 2f;

	// Method
	void Awake()
	{
		UpdateResolution();
	}

	void UpdateResolution()
	{
		obj = this.gameObject.GetComponentInChildren<Camera>();

		float screenWidth = Screen.width;
		float screenHeight = Screen.height;

		// Enters only when the screen is taller than the target aspect; for example 1024x768 gives
		// 1024*2/3 ≈ 683, which is less than 768.
		if ( screenWidth * ( ResolutionHeight / ResolutionWidth ) < screenHeight ) 
		{
			float curResolutionWidth = Screen.width	/ ResolutionWidth;
			float curResolutionHeight = Screen.height / ResolutionHeight;
			if ( curResolutionWidth > curResolutionHeight ) 
			{
				// Rect w
				float rateW = ( curResolutionWidth - curResolutionHeight ) * 0.5f;
				rateW /= curResolutionWidth;
				obj.rect = new Rect(
						( (float)Screen.width * rateW )	/ (float)Screen.width + obj.rect.x * ( 1f - rateW * 2f ),
						obj.rect.y,
						obj.rect.width * ( 1f - rateW * 2f ),
						obj.rect.height
						);
			}
			else if ( curResolutionWidth < curResolutionHeight )
			{
				// Rect H
				float rateH =	( curResolutionHeight - curResolutionWidth ) * 0.5f;
				// rateH is the fraction of screen height in each band: for 1024x768 it is
				// (384-341.3)*0.5/384 ≈ 0.056, so a full-screen rect becomes y 0.056 and height
				// 0.889.
				rateH /= curResolutionHeight;
				obj.rect = new Rect(
						obj.rect.x,
						( (float)Screen.height * rateH) / (float)Screen.height + obj.rect.y * ( 1f - rateH * 2f ),
						obj.rect.width,
						obj.rect.height * ( 1f - rateH * 2f )
						);

				if( m_objBackScissor != null )
				{
					// Each band camera spans the full width; the first covers 0 to rateH at the
					// bottom, and the second starts at 1-rateH at the top.
					GameObject objBackScissor = (GameObject)Instantiate(m_objBackScissor);
					objBackScissor.transform.parent = this.gameObject.transform;
					objBackScissor.transform.localScale = Vector3.one;
					objBackScissor.camera.rect = new Rect(
					0f, 0f, 1f, (float)Screen.height * rateH / Screen.height );

					GameObject objBackScissor2 = (GameObject)Instantiate(m_objBackScissor);
					objBackScissor2.transform.parent = this.gameObject.transform;
					objBackScissor2.transform.localScale = Vector3.one;
					objBackScissor2.camera.rect = new Rect(
					0f, ( (float)Screen.height - ( Screen.height * rateH ) )/(float)Screen.height,  1f, (float)Screen.height * rateH / Screen.height );
				}
			}
		}
	}
}
