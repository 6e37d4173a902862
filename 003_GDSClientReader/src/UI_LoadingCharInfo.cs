/*
 * Character showcase for three classes, with a description tab, a combo-list tab and four stat
 * sliders that glide toward per-class targets held in Character_Value. When OpenWindow is called
 * it sets fromLobby and shows the description of the class passed through SetParams; otherwise
 * Start opens the combo tab on the striker and Update rotates the class every ten seconds. Every
 * class switch goes through SetComboInfo, which records curCharType and rebuilds the combo cells,
 * and SetCharInfo, which sets iChois and the labels. The class's integer value minus one indexes
 * CharacterValue, SelectImg and SelectedChar.
 */
using UnityEngine;

class Character_Value
{
	public float ATT;
	public float DEF;
	public float HP;
	public float ST;

	public Character_Value(float att, float def, float hp, float st)
	{
		this.ATT = att;
		this.DEF = def;
		this.HP = hp;
		this.ST = st;
	}

	/// <summary>
	/// The array needs at least four sliders in the order ATT, DEF, HP, ST; each moves by at most
	/// Time.deltaTime per frame, so a full slide from 0 to 0.75 takes about 0.75 seconds.
	/// </summary>
	public void Update(ref UISlider[] ability)
	{
		ability[0].value = SetValue(ability[0].value, this.ATT, Time.deltaTime);
		ability[1].value = SetValue(ability[1].value, this.DEF, Time.deltaTime);
		ability[2].value = SetValue(ability[2].value, this.HP, Time.deltaTime);
		ability[3].value = SetValue(ability[3].value, this.ST, Time.deltaTime);
	}

	/// <summary>
	/// 스텟 값 증감(Diff는 단위)
	/// CurrNum + Diff 보다 Goal은 크고 이하일때 Curr += Diff 리턴
	/// CurrNum - Diff 보다 Goal이 작고 이상일때 Curr -= Diff 리턴
	/// </summary>
	private float SetValue(float Curr, float Goal, float Diff)
	{
		// Steps Curr toward Goal by Diff and snaps onto Goal when the gap is not larger than Diff,
		// so it never overshoots; e.g. Curr 0.74, Goal 0.75, Diff 0.016 returns 0.75, while Curr
		// 0.5 returns 0.516.
		if(Curr > Goal)
		{
			float temp = (Curr - Goal) > Diff ? Curr - Diff : Goal;
			Curr = temp;
			return temp;
		}
		else
		{
			float temp = (Goal - Curr) > Diff ? Curr + Diff : Goal;
			Curr = temp;
			return temp;
		}
	}
}

public class UI_LoadingCharInfo : UI_WindowLobbyBase {
	public GameObject comboCell;
	public GameObject ComboParentGrid;
	public System.Collections.Generic.List<GameObject> SelectImg;
	public System.Collections.Generic.List<GameObject> SelectedChar;

	[SerializeField]
	 private System.Collections.Generic.List<UILabel> SelectCharName;
	[SerializeField]
	 private System.Collections.Generic.List<UILabel> NormalCharName;

	public GameObject CharInfo;
	public GameObject ComboInfo_wnd;

	GDE_ClassType curCharType;

	/// <summary>
	/// Seconds left before the automatic class switch; each click or tab change resets it to ten,
	/// and BtnSound stays silent while it is negative.
	/// </summary>
	float autoNextTime = 0.0f;

	public UILabel CharInfoName;
	public UILabel Char_Explantion;
	public UILabel CharInfo_Sub;
	public UISlider[] Ablity_Slider;
	Character_Value[] CharacterValue;
	/// <summary>
	/// Integer value of the shown class, 0 until one is set; SetCharInfo writes it and
	/// Update_CharacterValue reads it.
	/// </summary>
	int iChois = 0;

	public GameObject CharInfoBtn;
	public GameObject CharComboInfoBtn;
	public GameObject CancleBtn;

	bool fromLobby = false;
	bool isFirst = false;

	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.CharInfoAndComboInfo);
	}

	public override void OpenWindow()
	{
		BtnSound(AudioClipManager.eEffectAudioClip.Open_clip);
		// Must be set before Start runs to keep Start from opening the combo tab and to stop the
		// automatic rotation in Update.
		fromLobby = true;
		base.OpenWindow();
		CancleBtn.SetActive(true);
		transform.FindChild("Main").gameObject.transform.localPosition = new Vector3(0.0f,-30.0f,0.0f);
		Click_CharInfoBtn();
		SetCharInfo(curCharType);
		SetComboInfo(curCharType);
	}

	public override void SetParams(params object[] ParamList)
	{
		base.SetParams(ParamList);
		if (ParamList != null && ParamList.Length > 0)
		{
			// The parameter is unboxed as an int before the enum cast, so a boxed value of another
			// type throws InvalidCastException.
			curCharType = (GDE_ClassType)(int)ParamList[0];
		}
	}

	public override void CloseWindow()
	{
		base.CloseWindow();
		LobbyManager.GetInstance().GetLobbyUIMgr().SetOpenPopupToLobby(false);
	}

	// Use this for initialization
	void Start () {

		CharacterValue = new Character_Value[3];
		CharacterValue[0] = new Character_Value(0.5f, 0.5f, 0.5f, 0.75f);
		CharacterValue[1] = new Character_Value(0.75f, 0.25f, 0.25f, 0.5f);
		CharacterValue[2] = new Character_Value(0.25f, 0.75f, 0.75f, 0.25f);
		InitNormalCharName();
		InitSelectCharName();
		// isFirst is true only during this call, so the initial Click_Str makes no tab sound.
		if(!fromLobby)
		{
			isFirst = true;
			Click_CharComboInfoBtn();
			Click_Str();
			isFirst = false;
		}
	}

	// Update is called once per frame
	void Update () {
		if(!fromLobby)
		{
			autoNextTime -= Time.deltaTime;
			if(autoNextTime < 0.0f)
			{
				// Fires the click for the next class, striker to shooter to giantic and back; each
				// click resets the timer, but the timer is still negative when its BtnSound runs,
				// so these switches play no sound.
				switch(curCharType)
				{
				case GDE_ClassType.GDE_Class_Striker:
					Click_Dug();
					break;
				case GDE_ClassType.GDE_Class_Shooter:
					Click_Gig();
					break;
				case GDE_ClassType.GDE_Class_Giantic:
					Click_Str();
					break;
				}
			}
		}
		Update_CharacterValue();
	}

	public void Update_CharacterValue()
	{
		// Slider
		if(iChois == 0)
			return;

		// Index iChois - 1 must fall inside the three entries built in Start.
		CharacterValue[iChois -1].Update(ref Ablity_Slider);;
	}

	public void Click_Str()
	{
		if(!isFirst)
		{
			BtnSound(AudioClipManager.eEffectAudioClip.Tab_clip);
		}
		autoNextTime = 10.0f;
		SetComboInfo(GDE_ClassType.GDE_Class_Striker);
		SetCharInfo(GDE_ClassType.GDE_Class_Striker);

	}

	public void Click_Dug()
	{
		BtnSound(AudioClipManager.eEffectAudioClip.Tab_clip);
		autoNextTime = 10.0f;
		SetComboInfo(GDE_ClassType.GDE_Class_Shooter);
		SetCharInfo(GDE_ClassType.GDE_Class_Shooter);
	}
	
	public void Click_Gig()
	{
		BtnSound(AudioClipManager.eEffectAudioClip.Tab_clip);
		autoNextTime = 10.0f;
		SetComboInfo(GDE_ClassType.GDE_Class_Giantic);
		SetCharInfo(GDE_ClassType.GDE_Class_Giantic);
	}

	private void SetComboInfo(GDE_ClassType FilterClass)
	{
		ShowSelectedCharImg(FilterClass);

		System.Collections.Generic.List<GDS_ClientDefine.GDS_PlayerCombo> ClassComboList = new System.Collections.Generic.List<GDS_ClientDefine.GDS_PlayerCombo>();
		GameDB.GetInstance().FindClassComboList(ref ClassComboList, FilterClass);

		ClearComboCell();

		System.Collections.Generic.List<GDS_ClientDefine.GDS_PlayerCombo> removelist = new System.Collections.Generic.List<GDS_ClientDefine.GDS_PlayerCombo>();
		// Matches are gathered first and removed afterwards, so the index loop over ClassComboList
		// is unaffected by removals; e.g. five combos with one of type 0 yield four cells.
		for(int i = 0; i < ClassComboList.Count; i++)
		{
			if((int)ClassComboList[i].ComboType == 0 || ClassComboList[i].ComboType == GDE_ComboType.GDE_Combo_xx)
			{
				removelist.Add(ClassComboList[i]);
			}
		}
		for(int j = 0; j < removelist.Count; j++)
		{
			ClassComboList.Remove(removelist[j]);
		}

		int count = ClassComboList.Count;
		for(int i = 0; i < count; i++)
		{
			GameObject combocell = GameObject.Instantiate(comboCell) as GameObject;
			combocell.transform.parent = ComboParentGrid.transform;
			combocell.transform.localScale = Vector3.one;
			ComboParentGrid.GetComponent<UIGrid>().AddChild(combocell.transform);
			combocell.GetComponent<UI_LoadingCharComboCell>().SetComboInfo(ClassComboList[i]);
		}
		ComboParentGrid.GetComponent<UIScrollView>().ResetPosition();
	}

	private void ClearComboCell()
	{
		int cnt = ComboParentGrid.transform.childCount;
		// Walks from the last child back because each DestroyImmediate detaches the child at once,
		// shifting the indices of the children after it.
		for(int i = cnt -1; i>= 0; i--)
		{
			Transform child = ComboParentGrid.transform.GetChild(i); 
			ComboParentGrid.GetComponent<UIGrid>().RemoveChild(child);
			DestroyImmediate(child.gameObject);
		}
	}

	public void SetCharInfo(GDE_ClassType FilterClass)
	{
		if(CharInfo.activeSelf == true)
		{
			Char_Explantion.gameObject.GetComponentInParent<UIScrollView>().ResetPosition();
		}
		// Set for any class value, but labels change only for the three handled cases.
		iChois = (int)FilterClass;
		switch(FilterClass)
		{
		case GDE_ClassType.GDE_Class_Striker:
			CharInfoName.text = Localization.Get("NAME_STARFELL");
			Char_Explantion.text = Localization.Get("DESC_STARFELL");
			CharInfo_Sub.text = Localization.Get("DESC_STARFELL_2");

			break;
		case GDE_ClassType.GDE_Class_Shooter:
			CharInfoName.text = Localization.Get("NAME_ELLY");
			Char_Explantion.text = Localization.Get("DESC_ELLY");
			CharInfo_Sub.text = Localization.Get("DESC_ELLY_2");

			break;
		case GDE_ClassType.GDE_Class_Giantic:
			CharInfoName.text = Localization.Get("NAME_GORDON");
			Char_Explantion.text = Localization.Get("DESC_GORDON");
			CharInfo_Sub.text = Localization.Get("DESC_GORDON_2");
			break;
		}
	}

	private void ShowSelectedCharImg(GDE_ClassType FilterClass)
	{
		// Besides SetParams, this is the only place that sets curCharType, so the automatic
		// rotation follows whatever class was last shown.
		curCharType = FilterClass;
		for(int i = 0; i < SelectImg.Count; i++)
		{
			// SelectedChar needs at least as many entries as SelectImg, since both are indexed by
			// i.
			if((int)FilterClass-1 == i)
			{
				SelectedChar[i].SetActive(true);
				SelectImg[i].SetActive(true);
				continue;
			}
			SelectedChar[i].SetActive(false);
			SelectImg[i].SetActive(false);
		}
	}


	public void Click_CharInfoBtn()
	{
		ActiveOrDiactiveGameObjects(false);
	}

	public void Click_CharComboInfoBtn()
	{
		ActiveOrDiactiveGameObjects(true);
	}

	/// <summary>
	/// true shows the combo tab plus the button back to the description, and false the reverse; the
	/// visible button gets its label, the timer restarts, and both panels are refreshed for
	/// curCharType.
	/// </summary>
	public void ActiveOrDiactiveGameObjects(bool istrue)
	{
		CharInfoBtn.SetActive(istrue);
		CharComboInfoBtn.SetActive(!istrue);

		autoNextTime = 10.0f;
		CharInfo.SetActive(!istrue);
		ComboInfo_wnd.SetActive(istrue);
		if(istrue)
		{
			CharInfoBtn.gameObject.GetComponentInChildren<UILabel>().text = Localization.Get("BTN_CHARINFO");
		}
		else
		{
			CharComboInfoBtn.gameObject.GetComponentInChildren<UILabel>().text = Localization.Get("BTN_COMBOINFO");
		}
		if(CharInfo.activeSelf == true)
		{
			Char_Explantion.gameObject.GetComponentInParent<UIScrollView>().ResetPosition();
		}
		SetComboInfo(curCharType);
		SetCharInfo(curCharType);
	}

	private void BtnSound(AudioClipManager.eEffectAudioClip _clip)
	{
		// Negative once Update's timer has expired, so the automatic switch that follows plays no
		// sound.
		if(autoNextTime < 0.0f)
		{
			return;
		}
		if(MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
		}
	}

	private void InitSelectCharName()
	{
		// List index i stands for class value i + 1; an entry whose value matches no case keeps
		// its text.
		for(int i = 0; i < SelectCharName.Count; i++)
		{
			switch ((GDE_ClassType)(i + 1))
			{
			case GDE_ClassType.GDE_Class_Striker:
				SelectCharName[i].text = Localization.Get("NAME_STARFELL");
				break;
			case GDE_ClassType.GDE_Class_Shooter:
				SelectCharName[i].text = Localization.Get("NAME_ELLY");
				break;
			case GDE_ClassType.GDE_Class_Giantic:
				SelectCharName[i].text = Localization.Get("NAME_GORDON");
				break;
			}
		}
	}

	private void InitNormalCharName()
	{
		for(int i =0 ;i < NormalCharName.Count; i++)
		{
			switch((GDE_ClassType)(i+1))
			{
			case GDE_ClassType.GDE_Class_Striker:
				NormalCharName[i].text = Localization.Get("NAME_STARFELL");
				break;
			case GDE_ClassType.GDE_Class_Shooter:
				NormalCharName[i].text = Localization.Get("NAME_ELLY");			
				break;
			case GDE_ClassType.GDE_Class_Giantic:
				NormalCharName[i].text = Localization.Get("NAME_GORDON");			
				break;
			}
		}
	}
}
