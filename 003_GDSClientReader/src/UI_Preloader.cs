/*
 * Spins the preloader like the login spinner and fades in its img child texture. Alpha stays 0 for
 * the first 0.7 s after each enable, then rises linearly to 1 at 1.7 s, because OnEnable resets
 * the timer.
 */
using UnityEngine;

public class UI_Preloader : MonoBehaviour 
{
	public GameObject	PreloaderImgParent;

	private float		_elaspedTime=0;
	private UITexture	_ImgTex;
	
	void Awake()
	{
		Transform temp=PreloaderImgParent.transform.FindChild("img");
		if(temp)
			_ImgTex=temp.GetComponent<UITexture>();
	}
	void OnEnable()
	{
		_elaspedTime=0;
	}
	void Update () 
	{
		if(PreloaderImgParent)
		{
			if(_ImgTex)
			{
				_ImgTex.alpha=Mathf.Clamp01(_elaspedTime-0.7f);
			}
			
			_elaspedTime+=Time.unscaledDeltaTime;
			PreloaderImgParent.transform.localRotation=Quaternion.Euler(0,0,_elaspedTime*-360);
		}
	}
}
