/*
 * Shows one selectable reward item: the item icon, its rank, the required class, and a character
 * head that swaps between an on sprite and an off sprite. SetOccupyItem fills these in and always
 * leaves the entry unchecked. SetItemCheck later toggles the highlight, the head sprites and the
 * colour of the class label together.
 */
using UnityEngine;

public class UI_OccupyItemIcon : MonoBehaviour {

	[SerializeField] private UI_ItemIcon _itemIcon;
	[SerializeField] private UILabel _labelAct;
	[SerializeField] private UILabel _labelClass;
	[SerializeField] private GameObject _objSelectOn;
	[SerializeField] private UISprite _spriteCharOn;
	[SerializeField] private UISprite _spriteCharOff;

	/// <summary>
	/// These are label colour tags. GetColoredOnOff wraps the text in one of them and closes it
	/// with "[-]".
	/// </summary>
	private readonly string ON_COLOR = "[ffffff]";
	private readonly string OFF_COLOR = "[69645e]";
	
	private GDE_ClassType _nowClassType;
	
	public void SetOccupyItem(GDS_ClientDefine.GDS_Item item){
		_itemIcon.SetItemIcon(item);	
		_labelAct.text = ((int)item.ItemRank).ToString();
		_nowClassType = item.Req_Class;
		_labelClass.text = GetColoredOnOff(UI_Helper.GetUIText_Class(_nowClassType), false);
		_spriteCharOn.spriteName = GetCharImg(item.Req_Class, true);
		_spriteCharOff.spriteName = GetCharImg(item.Req_Class, false);
		InitItemCheck();
	}
	
	/// <summary>
	/// The class label was already coloured as unchecked by the caller, so only the objects need
	/// resetting here.
	/// </summary>
	private void InitItemCheck(){
		_objSelectOn.SetActive(false);
		_spriteCharOn.gameObject.SetActive(false);
		_spriteCharOff.gameObject.SetActive(true);
	}
	
	private string GetCharImg(GDE_ClassType type, bool _isOnOff){
		// The sprite name ends in 3 for the checked head and 2 for the unchecked one. A class
		// outside the three cases gets an empty sprite name.
		int onOffType = _isOnOff ? 3 : 2;
		switch(type){
		case GDE_ClassType.GDE_Class_Giantic:
			return "Metaforce_Head_Hvs_" + onOffType;
		case GDE_ClassType.GDE_Class_Shooter:
			return "Metaforce_Head_Dug_" + onOffType;
		case GDE_ClassType.GDE_Class_Striker:
			return "Metaforce_Head_Str_" + onOffType;
		}
		
		return string.Empty;
	}
	
	public void SetItemCheck(bool isCheck){
		_objSelectOn.SetActive(isCheck);
		_spriteCharOn.gameObject.SetActive(isCheck);
		_spriteCharOff.gameObject.SetActive(!isCheck);
		_labelClass.text = GetColoredOnOff(UI_Helper.GetUIText_Class(_nowClassType), isCheck);
	}
	
	private string GetColoredOnOff(string message, bool isCheck){	
		string colorCode = isCheck ? ON_COLOR : OFF_COLOR;
		return string.Format("{0}{1}{2}", colorCode, message, "[-]");
	}
}
