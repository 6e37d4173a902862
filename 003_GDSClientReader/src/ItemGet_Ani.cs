/*
 * Plays the "ShopBoxAnim" animation once through ItemBoxAnim when PlayGetGachaAni is called,
 * provided ItemBoxAnim is assigned.
 */
using UnityEngine;

public class ItemGet_Ani : MonoBehaviour {

	public UI_Animation ItemBoxAnim;

	void Start () {
	}
	
	void Update () {
	
	}

	public void PlayGetGachaAni()
	{
		if( ItemBoxAnim != null )
		{
			ItemBoxAnim.StartAnimationOnce( "ShopBoxAnim" );
		}
	}
}
