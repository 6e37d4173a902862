/*
 * A three-way choice of completion reward. SetItem loads the three items of a stage and clears
 * every check. OnClickItem marks one slot as chosen. GetSelectItem returns the chosen index, or -1
 * while nothing is chosen. The OK button shows its on or off state to match that value.
 */
using UnityEngine;

public class UI_WindowReward_Popup : MonoBehaviour {

	[SerializeField] private GameObject btnOKOn;
	[SerializeField] private GameObject btnOKOff;
	
    [SerializeField] private UI_OccupyItemIcon[] _occupyItemIcon;
	
	/// <summary>
	/// A value of -1 means no choice yet. It controls which OK button object is active.
	/// </summary>
	private int _selectItemIndex = -1;
	
	private bool _firstItem;
	private bool _secondItem;
	private bool _thridItem;
	
	private int _IfirstItem;
	private int _IsecondItem = 1;
	private int _IthirdItem = 2;
	
    private AudioSource btnSound;

    void Start()
    {
		UpdateItemCheck();
    }
	
	/// <summary>
	/// Enabling the window resets the selection but sets the first flag without redrawing the
	/// checks. Because of that, a later OnClickItem(null) would select index 0.
	/// </summary>
	void OnEnable(){
		_selectItemIndex = -1;
		_firstItem = true;
		UpdateButton();
	}

    void Update()
    {

    }

	void UpdateItemCheck(){
		_occupyItemIcon[0].SetItemCheck(_firstItem);
		_occupyItemIcon[1].SetItemCheck(_secondItem);
		_occupyItemIcon[2].SetItemCheck(_thridItem);
	}
	
	void UpdateButton(){
		btnOKOff.SetActive(_selectItemIndex == -1);
		btnOKOn.SetActive(_selectItemIndex != -1);
	}
	
	void InitCheck(){
		_firstItem = false;
		_secondItem = false;
		_thridItem = false;
		UpdateItemCheck();
		UpdateButton();
	}

    public void OnClickItem(GameObject obj)
    {
        if (obj != null)
        {
			if(MonoSingleton<AudioClipManager>.instance != null) MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
			// The slot index comes from the clicked object's name. For example, "ItemCount2"
			// becomes 2. Convert.ToInt32 throws if what is left isn't a number. Indexes outside 0
			// to 2 leave the flags as they were.
			int itemIndex = System.Convert.ToInt32(obj.name.Replace("ItemCount", string.Empty));
			switch(itemIndex){
			case 0:
				_firstItem = true;
				_secondItem = false;
				_thridItem = false;
				break;
			case 1:
				_firstItem = false;
				_secondItem = true;
				_thridItem = false;
				break;
			case 2:
				_firstItem = false;
				_secondItem = false;
				_thridItem = true;
				break;
			}
        }
		// The first flag that is set, checked in slot order, decides the index returned by
		// GetSelectItem.
		if(_firstItem){
			_selectItemIndex = _IfirstItem;	
		}else if(_secondItem){
			_selectItemIndex = _IsecondItem;
		}else if(_thridItem){
			_selectItemIndex = _IthirdItem;
		}
		UpdateItemCheck();
		UpdateButton();
    }

    public void SetItem(GDS_ClientDefine.GDS_Stage stage_DB)
    {
		_occupyItemIcon[0].SetOccupyItem(GameDB.GetInstance().FindItem(stage_DB.OccupyCompleteItem));
		_occupyItemIcon[1].SetOccupyItem(GameDB.GetInstance().FindItem(stage_DB.OccupyCompleteItem_2));
		_occupyItemIcon[2].SetOccupyItem(GameDB.GetInstance().FindItem(stage_DB.OccupyCompleteItem_3));
		
		_IfirstItem = 0;
		_IsecondItem = 1;
		_IthirdItem = 2;
		
		// InitCheck clears the checks but not _selectItemIndex. OnCancel resets that index itself
		// before calling InitCheck.
		InitCheck();
    }

    public void OnCancel()
    {
		_selectItemIndex = -1;
		InitCheck();
        this.gameObject.SetActive(false);
    }

    public int GetSelectItem()
    {
        return _selectItemIndex;
    }
}
