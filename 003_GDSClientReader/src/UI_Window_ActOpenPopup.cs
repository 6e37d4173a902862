/*
 * Popup that announces a newly opened chapter. SetParams reads the chapter number and sets the
 * boss image, the title and the story text. OpenContent then shows or hides the world content
 * entry and spaces all content objects along the x axis.
 */
using UnityEngine;

public class UI_Window_ActOpenPopup : UI_WindowLobbyBase
{
	[SerializeField]
	private UITexture			tex_BossImg;
	[SerializeField]
	private UILabel				label_Title;
	[SerializeField]
	private UILabel				label_OpenDiff;
	[SerializeField]
	private UILabel				label_Story;

	[SerializeField]
	private Collider			CloseCol;

	// 전용/월드/심연
	[SerializeField]
	private GameObject[] 		go_OpenContents;

	void Awake()
	{
		SetWindowID( DefineLobbyUI.LobbyWindowID.ActOpen );
	}

	void Start()
	{
		InitWindowBase();
	}

	public override void SetParams (params object[] ParamList)
	{
		base.SetParams (ParamList);

		// 0 : Chapter
		if( ParamList.Length <= 0 ) return;

		// The first parameter must be a boxed int, or the unboxing cast throws.
		int Chapter = (int)ParamList[ 0 ];

		if( tex_BossImg != null )
		{
			tex_BossImg.mainTexture = MonoSingleton< UI_Manager >.instance.BundleDataManager.GetBundleUITexture( GetActTextureName( Chapter ) );
		}

		if( label_Title != null )
		{
			label_Title.text = string.Format( Localization.Get( "POP_TITLE_NEWAREA_OPEN" ) , Chapter );
		}

		if( label_Story != null )
		{
			label_Story.text = GetActStory( Chapter );
		}

		// Content
		OpenContent(Chapter);
	}

	private void OpenContent(int ChapterID)
	{
		// 월드 미션 : 4챕터부터 등장
		// Ex) 3챕터 오픈, 2챕터 클리어
		bool bOpenWorld = ChapterID > 3;
		go_OpenContents[0].SetActive(bOpenWorld);
		if( bOpenWorld != false )
			label_OpenDiff.text = string.Format(Localization.Get("POP_TASK_NEWAREA_LEVEL_H"), ChapterID - 1);

		// Every object is repositioned, hidden ones included. With 3 objects at chapter 5,
		// showCount is 2 and xOffset is 230, giving x = -230, 0, 230; at chapter 2, showCount is
		// 3, xOffset is 345, and x = -345, -115, 115.
		int showCount = go_OpenContents.Length - ((bOpenWorld)?1:0);
		float sliceOffset = 230.0f;
		float xOffset = showCount * sliceOffset * 0.5f;
		int nowSlot = 0;
		foreach( var go in go_OpenContents )
		{
			Vector3 tmpPos			= go.transform.localPosition;
			tmpPos.x				= -xOffset + (nowSlot) * sliceOffset;
			go.transform.localPosition = tmpPos;
			nowSlot++;
		}
	}

	private string GetActTextureName( int Chapter )
	{
		// Only chapters 1 to 7 have an image; any other chapter returns null.
		switch( Chapter )
		{
		case 1: return "UI_CutScene_Character_cutimg_Hydra_0";
		case 2: return "UI_CutScene_Character_cutimg_Bullgan_0";
		case 3: return "UI_CutScene_Character_cutimg_sergent_0";
		case 4: return "UI_CutScene_Character_cutimg_lavada_0";
		case 5: return "UI_CutScene_Character_cutimg_Amsar_0";
		case 6: return "UI_CutScene_Character_cutimg_metalboss";
		case 7: return "UI_CutScene_Character_cutimg_abyss";
		}

		return null;
	}

	private string GetActStory( int Chapter )
	{
		// Chapter 3 reads the key "NEWAREA_OPEN_STORY_3".
		return Localization.Get( string.Format( "NEWAREA_OPEN_STORY_{0}" , Chapter ) );
	}

	public void ResetLobby()
	{
		// Closes this popup first, then restarts the lobby with false.
		LobbyManager.GetInstance().GetLobbyUIMgr().GoBack();
		LobbyManager.GetInstance().GetLobbyUIMgr().StartLobby( false );
	}
}
