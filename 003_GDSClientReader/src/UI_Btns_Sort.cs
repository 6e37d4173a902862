/*
 * Drop-down sort menu for the parent inventory bag. A first click on the main button shows the
 * sub-buttons and backdrop, and a second click hides them and flips the reverse order. Choosing a
 * sub-button sets the sort, copies that button's look onto the main button and refreshes the bag.
 */
using UnityEngine;

public class UI_Btns_Sort : MonoBehaviour {
	bool isOpen;
	UI_InventoryBag ui_Inven;

	[SerializeField] UI_Btn_Sort Btn_Main;
	[SerializeField] UI_Btn_Sort[] Btn_Sub;
	[SerializeField] GameObject sprite_Back;
	void Awake(){
		ui_Inven = GetComponentInParent<UI_InventoryBag>();
		Vector3 beginPos = Btn_Main.transform.localPosition;
		beginPos.y += 5;
		float space = 50;
		for(int i=0;i<Btn_Sub.Length;i++)
		{
			// Stacks the sub-buttons upward 50 apart from 5 above the main button: with the main
			// button at y=0, they sit at 55, 105, 155.
			Btn_Sub[i].transform.localPosition = beginPos+new Vector3(0,space*(i+1),0);
		}
	}
	public void ChangeSortID(UI_InventoryBag.Sort sortID){
		ui_Inven.crrSort = sortID;
		ui_Inven.isReverse = false;
		// The sub-button array order must match the Sort enum values.
		Btn_Main.SpriteCopy(Btn_Sub[(int)sortID]);
		bool _isAblePerType = sortID == UI_InventoryBag.Sort.able;
		ui_Inven.ChangeFilterOptionClass_BySortOption(_isAblePerType);
		if(_isAblePerType)
		{
			ui_Inven.SetFilter(1,true);
		}
		this.Close();
		ui_Inven.Refresh();
	}
	public void Open(){
		isOpen = true;
		foreach(UI_Btn_Sort btn_sub in Btn_Sub)
		{
			btn_sub.gameObject.SetActive(true);
		}
		sprite_Back.SetActive(true);
	}
	public void Close(){
		isOpen = false;
		foreach(UI_Btn_Sort btn_sub in Btn_Sub)
		{
			btn_sub.gameObject.SetActive(false);
		}
		sprite_Back.SetActive(false);
	}
	public void clickBtnSort(){
		if(!isOpen)
		{
			this.Open();
		}
		else
		{
			this.Close();
			ui_Inven.isReverse = !ui_Inven.isReverse;
			ui_Inven.Refresh();
		}
	}
}
