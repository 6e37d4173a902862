/*
 * Drives the loading screen: Active resets the spinner and shows the object, and Deactive hides it
 * and drops any forced tip. The background image and tip come from one of two sources.
 * SetRandomTipAndImage uses a random stage-load entry. SetMainTipAndImage uses the main stage
 * image plus a tip drawn from the TIP_ETC_ localization keys. Images are looked up in the UI
 * bundle and fall back to the default texture.
 */
using UnityEngine;

using System.Collections.Generic;

public class LoadingUI : MonoBehaviour {

	public UILabel		label_LoadingPercent	=	null;
	public UILabel		label_LoadingTip		=	null;
	public UILabel		label_LoadingDesc		=   null;
	public UITexture	texture_LoadingImg		=	null;
	public UISlider		progress_Loading		=	null;
	public GameObject   LoadingCercle           =   null;
	public Texture		texture_DefaultLoadingImg = null;

	private static string NoneImageName = "None";
	private static string ImagePath = "UI_LoadingImage_";
	private static string DefaultImageFullPath = "UI_LoadingImage_Loading_Defualt";
    private static string TipDescLocalizeKey = "DESC_TIP_";
	
	private string force_tip_desc = null;

	List<string>	tipDescList = new List<string>();
	int	curr_label_percent	=	-1;
    
    /// <summary>
    /// Turns the spinner 5 degrees per call around the view axis. Update calls it once per frame,
    /// so the speed follows the frame rate: 60 fps gives 300 degrees a second. Each SetProgress
    /// call adds another step.
    /// </summary>
    public void Update_LoadingCercle()
    {
        if (LoadingCercle != null)
            LoadingCercle.transform.Rotate(Vector3.back, 5.0f);
    }
    
    void Update()
    {
        Update_LoadingCercle();
    }
    
	void Awake(){
		label_LoadingPercent.text	=	"Loading...";
		label_LoadingTip.text		=	string.Empty;
		label_LoadingDesc.text		=   string.Empty;
	}

	public void Active(ESceneLoadType load_type)
	{
		SetProgress(0f);

		switch(load_type)
		{
		case ESceneLoadType.SelectStage:
			break;
		}
		gameObject.SetActive(true);
	}

	public void Deactive()
	{
		force_tip_desc = null;
		gameObject.SetActive(false);
	}

	public void SetForceTipDesc(string tip_desc, bool change_localize)
	{
		// StopCoroutine with a string only stops coroutines started on this behaviour under that
		// same name; if none is running, the call does nothing.
		StopCoroutine("UpdateRandomTipDesc");
		if(change_localize)
		{
			force_tip_desc = Localization.Get(tip_desc);
		}
		else
		{
			force_tip_desc = tip_desc;
		}
		label_LoadingTip.text = force_tip_desc;
	}

	void ResetTipDesc()
	{
		// A fresh list is needed because SetLoadingMainTip only appends; without it, each call
		// would add the same tips again.
		tipDescList	=	new List<string>();
		SetLoadingMainTip();
	}

	public void SetRandomTipAndImage()
	{
		SetRandom();
	}
    
    public void SetMainTipAndImage()
    {
        ResetTipDesc();
        SetMain();
    }
	
	public void SetProgress(float value)
	{
		Update_LoadingCercle();
	}

	void SetRandom(){
        // 이미지
        GDS_ClientDefine.GDS_StageLoadImage image = GameDB.GetInstance().GetRandomStageImage();
        
        // With no image entry, both the previous image and the previous tip stay on screen.
        if (image == null) return;
        LoadImage(image.ImageName);
        
        // 설명
        label_LoadingTip.text = Localization.Get(image.TipText);
	}

	void SetMain(){
        // 이미지
        GDS_ClientDefine.GDS_StageLoadImage image = GameDB.GetInstance().GetMainStageImage();

        if (image == null) return;
		LoadImage(image.ImageName);

        // 설명
		if (tipDescList.Count == 0) return;
		// Random.Range with int bounds excludes the maximum, so index runs from 0 to Count-1. An
		// empty list has already returned above, leaving the old tip in place.
		int index = Random.Range(0, tipDescList.Count);
		label_LoadingTip.text = Localization.Get(tipDescList[index]);
	}

    void LoadImage(string image_name)
    {
        if (null == texture_LoadingImg) return;

        // 번들에 있는지 체크
        texture_LoadingImg.mainTexture = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture(image_name);

        // 없다
        if (null == texture_LoadingImg.mainTexture)
        {
            texture_LoadingImg.mainTexture = texture_DefaultLoadingImg;
        }
    }

	void SetLoadingMainTip()
	{
		string name = "TIP_ETC_";
		int count = 1;

		while(true)
		{
			// Probes TIP_ETC_01, TIP_ETC_02 and so on in order, stopping at the first missing key.
			// A gap therefore ends the list: with 01, 02 and 04 present, only two tips load.
			string compose =  name + string.Format("{0:00}", count);

			if(Localization.Exists(compose))
			{
				tipDescList.Add(Localization.Get(compose));
			}
			else
			{
				break;
			}
			count++;
		}
	}
}
