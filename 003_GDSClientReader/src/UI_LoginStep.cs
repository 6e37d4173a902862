/*
 * Spins the assigned object around Z at -360 degrees per second of unscaled time, so a zero time
 * scale does not stop it.
 */
using UnityEngine;

public class UI_LoginStep : MonoBehaviour 
{
	public GameObject	PreloaderImgParent;

	private float		_elaspedTime=0;
	void Update () 
	{
		if(PreloaderImgParent)
		{
			_elaspedTime+=Time.unscaledDeltaTime;
			PreloaderImgParent.transform.localRotation=Quaternion.Euler(0,0,_elaspedTime*-360);
		}
	}
}
