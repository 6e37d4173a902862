/*
 * Makes a GameObject clickable, adding a widget collider only if none exists. Each click saves the
 * current tutorial. Delete removes only a collider that Init added, then removes this component.
 */
using UnityEngine;

public class Tutorial_BtnEndEvent : MonoBehaviour
{
	bool isAddCol;

	public void Init()
	{
		if (collider == null)
		{
			NGUITools.AddWidgetCollider(gameObject);

			isAddCol = true;
		}
	}
	
	public void Delete()
	{
		if(isAddCol)
			DestroyImmediate(collider);

		DestroyImmediate(this);
	}

	void OnClick()
	{
		if(TutorialController.GetInstance())
			TutorialController.GetInstance().Save_CrrTutorial();
	}
}
