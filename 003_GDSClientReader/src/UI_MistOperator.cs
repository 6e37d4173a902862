/*
 * Keeps the on-screen combo list in step with the active player and runs the combo guide popup.
 * Update rebuilds the list whenever the active player's class changes. Combos not yet recorded in
 * LocalDataManager are marked new, and the guide opens if any appear. ComboGuide_On and
 * ComboGuid_Off toggle the list and save that choice. ComboGuideWindow_On pauses the game and
 * fills a grid of cells from GameDB. Player-change buttons expose isClick flags that this class
 * reads, so a click on one suppresses one guide opening.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_MistOperator : MonoBehaviour {

    public GameObject PrefabUIComboList;
    private const float ComboList_Interval = 32;
    private const int EmptyInterval_forBG = 32;
    private const int StartEndList = 2;

	public float TopAdjust = 100f;
	
	UITexture MistTexture;
    private int MistIndex = -1;

	private GDE_ClassType ShowComboList_Class;
	public GameObject ComboGuidWindow;
	public GameObject ComboList;
	public GameObject ComboList_Parent;
	public List<UI_Combat_ComboCell> ComboCellInfo;

    public UISprite Background;

    private float ComboList_StartPos;
	private UIWidget comboListSize;

	public GameObject OpenComboGuideButton;
	public GameObject CloseComboGuideButton;

	public List<UI_PlayerChange> PlayerChange;

	//new combo check value
	private bool isNewCombo = false;
	/// <summary>
	/// True only during OnEnable's first apply of the saved setting, which keeps the toggle sounds
	/// silent then.
	/// </summary>
	private bool isFirst;
	private int isNewCount = 0;

	public GameObject comboCell;
	public GameObject ComboParentGrid;

	void Awake()
	{
	}

	void Start () {

	}

	void OnEnable()
	{        
		comboListSize = ComboList.GetComponent<UIWidget>();

		// Set on each enable, so every enable reapplies the saved guide state from
		// LocalDataManager.
		isFirst = true;

		if (isFirst) {
			if(MonoSingleton<LocalDataManager>.instance.ComboUI_Enable_Get()){
				ComboGuide_On ();
			}
			else{
				ComboGuid_Off();
			}

			isFirst = false;
		}

		UpdateComboList ();
	}



	// Update is called once per frame
	void Update () {
		if (PlayerController.GetInstance () == null) {
			return;
		}

		UpdateComboList ();
	}

	private Texture GetMistTexture(int MistID)
	{
        if (MistID > 0)
        {
            string MistTextureName = "UI/MistOperator/Mist_" + MistID;
            Debug.Log(MistTextureName);
            Texture retTexture = Resources.Load(MistTextureName) as Texture;
            if (!retTexture)
            {
                Debug.LogError("UI_MistOperator.GetMistTexture() ===> Could Not Find Operator..");
            }
            return retTexture;
        }

        return null;
	}

	private void UpdateComboList()
	{
		if (!PlayerController.IsValid ()) {
			return;
		}

        Player activePlayer = PlayerController.GetInstance().GetActivePlayer();
        // Compares against the last class shown, so the list is rebuilt only when the class
        // changes, not every frame.
        if (activePlayer != null && (ShowComboList_Class != activePlayer.GetPlayerClassType()))
        {
            ShowComboList_Class = activePlayer.GetPlayerClassType();
            FillCombosList(activePlayer.ComboProcessor);
        }
	}

    private void FillCombosList(PlayerComboProcessor comboPro)
    {
        bool bIsNewCombo = true;

		ClearComboList ();

		List<ComboDefineManager.DefineSkillCombo> comboArr = comboPro.GetDisplayComboList ();

        // One 32-unit gap per combo after the first, plus the row widget's height (half per end,
        // integer division), plus one more gap: 3 combos with a 40-high row give 2*32 + 20*2 + 32
        // = 136.
        Background.height = (comboArr.Count - 1) * EmptyInterval_forBG + ((comboListSize.height / 2) * StartEndList) + EmptyInterval_forBG;
        // With a height of 136 the first row sits at 68 - 36 = 32, and the next rows at 0 and -32,
        // stepping by ComboList_Interval.
        ComboList_StartPos = (Background.height / 2) - 36;

		for (int j = 0; j < comboArr.Count; j++)
		{
			GameObject uiCombo = Instantiate(ComboList) as GameObject;

			if(uiCombo)
			{
				uiCombo.transform.parent = ComboList_Parent.transform;
				uiCombo.transform.localScale = Vector3.one;
                uiCombo.transform.localPosition = new Vector3(0, ComboList_StartPos - (ComboList_Interval * j), 0);
				uiCombo.GetComponent<UI_ComboList>().SetComboString(comboArr[j].KeyBind);

				//우선 튜토리얼 스테이지에서는 안하땅.

				StageManager stageMgr = GameController.GetInstance().gameStageMgr;
				if (stageMgr != null && stageMgr.StageInfo != null) {
					// In tutorial stages no combo is marked new and none is recorded as seen.
					if (stageMgr.StageInfo.DungeonType == GDE_DungeonType.GDE_DungeonType_Tutorial) {
						isNewCombo = false;
						uiCombo.GetComponent<UI_ComboList> ().SetComboNew (false);
						isNewCount = 0;
					} else {
						if (!MonoSingleton<LocalDataManager>.instance.Combo_IsOld_Get (comboArr [j].SkillName)) {
							// bIsNewCombo is always true here, so any new combo sets isNewCombo,
							// which mutes the guide's open sound until ClearComboList resets it.
							isNewCombo = isNewCombo || bIsNewCombo;
							uiCombo.GetComponent<UI_ComboList> ().SetComboNew (true);
							isNewCount++;

							//한번 New 체크 되었으면 더이상 보여주지 않는다.
							MonoSingleton<LocalDataManager>.instance.Combo_IsOld_Add (comboArr [j].SkillName);
						}
					}
				}
			}
		}

		//새로운 개수가 1개 이상일 경우와 콤보팝업이 없을 경우 팝업을 보여준다.
		if (isNewCount > 0) {
			// Opens the guide only if the player had it closed; the open sound is muted because
			// isNewCombo is set.
			if(!MonoSingleton<LocalDataManager>.instance.ComboUI_Enable_Get()){
				ComboGuide_On();
				isNewCount = 0;
			}
		}
    }

	private void ClearComboList()
	{
		isNewCombo = false;
		// Destroy is deferred to the end of the frame, so the child count and indices stay valid
		// while looping forward, and old rows coexist with new ones until then.
		int nCntBG = ComboList_Parent.transform.childCount;
		for (int i = 0; i < nCntBG; ++i)
		{
			GameObject ui = ComboList_Parent.transform.GetChild(i).gameObject;
			if(ui)
			{
				GameObject.Destroy(ui);
			}
		}
	}

    private void FilterComboSeqs(ref List<string> ComboSeqs)
    {
        bool HasComboXXY = false;
        for (int i = 0; i < ComboSeqs.Count; i++)
        {
            if (ComboSeqs[i].StartsWith("xxxy"))
            {
                HasComboXXY = true;
                break;
            }
        }

        for (int i = ComboSeqs.Count - 1; i >= 0; i--)
        {
            if (ComboSeqs[i].Length == 1) { // 단일 콤보
                ComboSeqs.RemoveAt(i);
            }
            else if (ComboSeqs[i] == "xxx")
            {
                ComboSeqs.RemoveAt(i);
            }
        }

        ComboSeqs.Sort(compare_combo_string);
        if (!HasComboXXY)
        {
            ComboSeqs.Add("xxx");
        }
    }

	private static int compare_combo_string(string Left, string Right)
	{
		return Right.CompareTo(Left);
	}

	public void ComboGuide_On()
	{
		// UI_PlayerChange.OnClick sets isClick before its checks, so a switch-button click is
		// consumed here and leaves the guide as it is.
		if (isCharChange ()) {
			return;
		}

		if (!PrefabUIComboList.activeSelf) {

			MonoSingleton<LocalDataManager>.instance.ComboUI_Enable_Set(true);

			if(MonoSingleton<AudioClipManager>.instance != null && !isNewCombo && !isFirst )
				MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);

			OpenComboGuideButton.SetActive (false);
			CloseComboGuideButton.SetActive(true);

			PrefabUIComboList.SetActive (true);
		}
	}

	public void ComboGuid_Off()
	{
		if (PrefabUIComboList.activeSelf) {
			MonoSingleton<LocalDataManager>.instance.ComboUI_Enable_Set(false);

			if(MonoSingleton<AudioClipManager>.instance != null && !isFirst )
				MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);

			OpenComboGuideButton.SetActive (true);
			CloseComboGuideButton.SetActive (false);

			PrefabUIComboList.SetActive (false);
		}
	}

	public void ComboGuideWindow_On()
	{
		if(!ComboGuidWindow.activeSelf)
		{
			ComboGuidWindow.SetActive(true);
			
			TweenAlpha tmp = ComboGuidWindow.GetComponent<TweenAlpha>();
			tmp.from = 0f;
			tmp.to = 1f;
			tmp.duration = 0.15f;
			tmp.style = UITweener.Style.Once;	
			tmp.ResetToBeginning ();
			tmp.PlayForward ();

			setComboGuideInfo();

			// Pauses game time while the guide window is open; ComboGuideWindow_Off sets it back
			// to 1.
			Time.timeScale = 0;
		}
	}
	
	public void ComboGuideWindow_Off()
	{
		Time.timeScale = 1;
		ComboGuidWindow.SetActive(false);
	}

	private void setComboGuideInfo(){

		Player playerObj = PlayerController.GetInstance ().GetActivePlayer ();

		if(playerObj != null)
		{
			List<GDS_ClientDefine.GDS_PlayerCombo> gdsCombos = new List<GDS_ClientDefine.GDS_PlayerCombo>();
			GameDB.GetInstance().FindClassComboList(ref gdsCombos, playerObj.GetPlayerClassType());

			ClearComboCell();
			int countArray = 0;
			
			for(int i = 0; i < gdsCombos.Count; i++){
				if(gdsCombos != null) {

					// Skips the xx combo type and a type value of zero.
					if((gdsCombos[i].ComboType == GDE_ComboType.GDE_Combo_xx || (int)gdsCombos[i].ComboType == 0))
					{
						continue;
					}

					// ComboCellInfo serves only as a cap on how many cells are created.
					if(countArray < ComboCellInfo.Count) {
						
						GameObject uiCombo = Instantiate(comboCell) as GameObject;
						
						uiCombo.transform.parent = ComboParentGrid.transform;
						uiCombo.transform.localScale = Vector3.one;

						ComboParentGrid.GetComponent<UIGrid>().AddChild(uiCombo.transform);

						uiCombo.GetComponent<UI_Combat_ComboCell>().SetComboInfo(gdsCombos[i]);
						countArray++;


					}
				}
			}
			
			ComboParentGrid.GetComponent<UIScrollView>().ResetPosition();
		}
	}
	
	private void ClearComboCell(){
		int childCount = ComboParentGrid.transform.childCount;
		
		// Runs backwards because DestroyImmediate removes the child at once, which would shift
		// later indices.
		for(int i = childCount - 1; i >= 0; i--)
		{
			Transform uiComboCell = ComboParentGrid.transform.GetChild(i);
			ComboParentGrid.GetComponent<UIGrid>().RemoveChild(uiComboCell);
			DestroyImmediate(uiComboCell.gameObject);
		}
	}
	

	/// <summary>
	/// Clears only the first flagged button per call, so each click makes this return true once.
	/// </summary>
	private bool isCharChange(){
		for (int i = 0; i < PlayerChange.Count; i++) {
			if (PlayerChange [i].isClick) {
				PlayerChange[i].isClick = false;
				return true;
			}
		}
		return false;
	}

}
