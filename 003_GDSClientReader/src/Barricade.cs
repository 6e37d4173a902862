/*
 * Puts the object on the VisibleCollision layer; OpenBarricade plays its open animation once from
 * the start and disables its collider.
 */
using UnityEngine;

public class Barricade : MonoBehaviour {

	public string OpenAnimName = "open";
	bool bOpened = false;
	bool bDestroy = false;
	
	void Awake()
	{
		gameObject.layer = LayerMask.NameToLayer("VisibleCollision");
	}

	public void Start () 
	{
	
	}

	public void OpenBarricade()
	{
		if (animation)
		{
			animation[OpenAnimName].wrapMode = WrapMode.Once;
			animation[OpenAnimName].time = 0;
			animation[OpenAnimName].speed = 1;
			animation.CrossFade(OpenAnimName, 0.1f);	
		}
		
		bOpened = true;
		
		collider.enabled = false;
	}
}
