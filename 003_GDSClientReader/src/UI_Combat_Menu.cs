/*
 * Toggles the in-combat close dialog and close button. Showing the dialog also calls
 * ShowClosePopup, and a missing CloseButton is skipped.
 */
using UnityEngine;

public class UI_Combat_Menu : MonoBehaviour {
	
	public GameObject CloseDialog;
	public GameObject CloseButton;
	public UI_Combat_ClosePopup closePopup;
	
	public void ShowCloseDialog(bool bShow)
	{
		
		CloseDialog.SetActive(bShow);
		
		if(bShow)
		{
			// Called only on show. Hiding the dialog just deactivates it.
			closePopup.ShowClosePopup();
		}
	}

	public void ShowCloseButton(bool bShow)
	{
		if (null != CloseButton)
		{
			CloseButton.SetActive(bShow);
		}
	}
}
