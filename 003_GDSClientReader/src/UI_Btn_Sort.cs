/*
 * Sort button that gathers all its child labels and sprites, including inactive ones, on Awake,
 * and can take on another sort button's look by copying that button's sprite names and label texts
 * onto its own same-named children.
 */
using UnityEngine;

public class UI_Btn_Sort : MonoBehaviour {
	public UI_InventoryBag.Sort sortID;
	[SerializeField] UILabel[] labels;
	[SerializeField] UISprite[] sprites;
	public void Awake(){
		labels = GetComponentsInChildren<UILabel> (true);
		sprites = GetComponentsInChildren<UISprite> (true);
	}
	public void SpriteCopy(UI_Btn_Sort btn_Sort){
		if(labels == null || btn_Sort.labels == null)
			return;
		if(sprites == null || btn_Sort.sprites == null)
			return;
		for(int i=0;i<btn_Sort.sprites.Length;i++)
		{
			// Children are matched by name and looked up as direct children, so every source
			// child's name must exist directly under this button.
			transform.FindChild(btn_Sort.sprites[i].gameObject.name).GetComponent<UISprite>().spriteName = btn_Sort.sprites[i].spriteName;
		}
		for(int i=0;i<btn_Sort.labels.Length;i++)
		{
			transform.FindChild(btn_Sort.labels[i].gameObject.name).GetComponent<UILabel>().text = btn_Sort.labels[i].text;
		}
	}
}
