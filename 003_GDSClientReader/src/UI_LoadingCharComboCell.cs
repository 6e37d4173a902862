using UnityEngine;

/// <summary>
/// One combo row on the loading screen: its name, description and input guide.
/// </summary>
public class UI_LoadingCharComboCell : MonoBehaviour {

	public UILabel ComboName;
	public UILabel ComboDesc;
	public UI_Combo_Cell_Guide ComboGuide;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void SetComboInfo(GDS_ClientDefine.GDS_PlayerCombo ComboInfo)
	{
		// Name and Desc_ID are localization keys, not display text.
		ComboName.text = Localization.Get(ComboInfo.Name);
		ComboDesc.text = Localization.Get(ComboInfo.Desc_ID);
		ComboGuide.SetComboGuide(ComboInfo.ComboType);
	}
	
}
