/*
 * Lobby window describing one chapter. SetParams takes the chapter id as its first parameter and
 * uses it to fill the title, the description and the boss image. Opening the window resets the
 * description scroll.
 */
using UnityEngine;

public class UI_Window_MapDescription : UI_WindowLobbyBase {

    [SerializeField] private UITexture _bossTexture;
    [SerializeField] private UILabel _labelTitle;
    [SerializeField] private UILabel _labelDesc;
    [SerializeField] private UIScrollView _scrollView;

	private void Awake()
	{
        SetWindowID( DefineLobbyUI.LobbyWindowID.MapDescription );
	}

	public override void SetParams(params object[] ParamList)
	{
	    if (ParamList != null && ParamList.Length > 0)
	    {
            // The first parameter must be a boxed int; any other type makes this unboxing cast
            // throw.
            int iChapter = (int) ParamList[0];
            // The title key joins DESC_CHAPTER with the act that GameDB finds for the chapter. The
            // description key joins DESC_CHAPTERINFO_ with the chapter id, so chapter 21 gives
            // DESC_CHAPTERINFO_21.
            _labelTitle.text = Localization.Get("DESC_CHAPTER" + GameDB.GetInstance().FindActByChapterID(iChapter));
            _labelDesc.text = Localization.Get("DESC_CHAPTERINFO_" + iChapter);
            string textureName = GetActTextureName( iChapter );
            _bossTexture.mainTexture = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture(textureName);
	    }
	}

    private string GetActTextureName(int Chapter)
    {
        switch( Chapter )
        {
            case 11:    return "UI_CutScene_Character_cutimg_Hydra_0";
            case 21:    return "UI_CutScene_Character_cutimg_Bullgan_0";
            case 31:    return "UI_CutScene_Character_cutimg_sergent_0";
            case 41:    return "UI_CutScene_Character_cutimg_lavada_0";
            case 51:    return "UI_CutScene_Character_cutimg_Amsar_0";
            case 61:    return "UI_CutScene_Character_cutimg_metalboss";
            // Chapters 71 and 72 share one image.
            case 71:
            case 72:    return "UI_CutScene_Character_cutimg_abyss";
        }
        // Any chapter not listed gets no texture name.
        return null;
    }

    public override void OpenWindow()
    {
        base.OpenWindow();
        _scrollView.ResetPosition();
    }

}
