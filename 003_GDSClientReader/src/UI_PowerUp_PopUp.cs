/*
 * Shows the outcome of an item power-up: success or fail effects are toggled, and the localized
 * result text, item icon and grade-coloured name are set, with each UI reference null-checked so
 * any may be left unassigned. Dismissing the popup hides it and asks the linked evolution window
 * to go back.
 */
using UnityEngine;

public class UI_PowerUp_PopUp : MonoBehaviour 
{
	public UI_Window_Evolution windowPowerUp;
	public UI_ItemIcon powerUpItem;
	public UILabel label_PowerUpResult;
	public UILabel label_ItemName;
	public GameObject sucessEffect;
	public GameObject failEffect;

	public void SetPopUp(GDS_ClientDefine.GDS_Item item_db, bool sucess)
	{
		if (null != sucessEffect) {
				sucessEffect.SetActive (sucess);
		} 
		if (null != failEffect) {
				failEffect.SetActive (!sucess);
		}
		if (null != label_PowerUpResult) {
			if(sucess)
				label_PowerUpResult.text =  Localization.Get("POWERUP_ITEM_SUCCESS");
			else
				label_PowerUpResult.text =  Localization.Get("POWERUP_ITEM_FAIL");
		}
		if (null != powerUpItem) {
						powerUpItem.SetItemIcon(item_db);
				}
		
		if (null != label_ItemName) {
			label_ItemName.text =  Localization.Get(item_db.Name);
			label_ItemName.color = UI_Helper.GetItemNameColor(item_db.ItemGrade);
		}
			
	}

	public void DeactivePopUp()
	{
		gameObject.SetActive (false);
		windowPowerUp.GoBack ();
	}

}
