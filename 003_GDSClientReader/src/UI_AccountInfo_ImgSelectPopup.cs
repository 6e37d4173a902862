/*
 * Portrait selection popup. On enable it fills each cell in CharImgList from GameDB, hides cells
 * with no record and marks the portrait the parent account window currently uses. MainPortraitImg
 * moves the selection mark, a child UISprite, from the previous portrait's cell to the new one and
 * stores the chosen ID for GetMainPortraitImg_ID.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_AccountInfo_ImgSelectPopup : MonoBehaviour {
	
	private const int MAX_SLOT_ALL_LINE 	= 2;
	private const int MAX_SLOT_PER_LINE 	= 4;	
	
	
	public UIScrollView2 ImgScroll;
	
	private int CurScrollImg;
	
	private int MainImgID = -1;
	
	private Dictionary<int, ScrollItem>	ScrollImgs = new Dictionary<int, ScrollItem>();
	private List<ulong> CurAllImgs = new List<ulong>();
	private bool UpdateImgForNextPage;
	
	public List<UI_AccountInfo_ImgCellInfo>		CharImgList;
	private int PreviousImgID;

	void OnEnable()
	{
		for( int i = 0; i < CharImgList.Count; ++i )
		{		
			// Cell i shows portrait ID i+1, so the third cell shows ID 3.
			GDS_ClientDefine.GDS_MainPortrait MainImgData = GameDB.GetInstance().FindMainPortrait(i+1);
		
			if( MainImgData != null )
			{
				CharImgList[i].SetImgInfo(MainImgData);
				
				// Needs a UI_Window_AccountInfo among the parents.
				if( gameObject.GetComponentInParent<UI_Window_AccountInfo>().ui_Main.GetCurImgID() == MainImgData.ID  )
				{
					MainPortraitImg( MainImgData.ID );
				}
			}
			else    
			{
				CharImgList[i].imgCell.gameObject.SetActive( false );
			}
		}
	}
	
	void Update ()
	{	
	}

	void UpdateScrollView2()
	{	
		if( ImgScroll == null )
			return ;

		// The slot count is at least MAX_SLOT_ALL_LINE, then padded to a multiple of
		// MAX_SLOT_PER_LINE. For example, 6 images give 6 + 2 = 8 slots, and 1 image gives 2 + 2 =
		// 4.
		int count = ( CurAllImgs.Count <= MAX_SLOT_ALL_LINE ) ? ( MAX_SLOT_ALL_LINE ) : ( CurAllImgs.Count );
	
		int gap = count%MAX_SLOT_PER_LINE;
		if( gap > 0 )
			gap = MAX_SLOT_PER_LINE - gap;

		// One ScrollItem per CurScrollImg key, created on first use and reused after that.
		if( !ScrollImgs.ContainsKey( CurScrollImg ) )
			ScrollImgs.Add( CurScrollImg, new ScrollItem() );

		ImgScroll.Init( count+gap, new UI_Window_Friend.ChangeIndexDelegate( ChangeCallBack ), ScrollImgs[ CurScrollImg ], true );
	}
	
	void ChangeCallBack( UIListItem img, int index )
	{
        if ( img != null )
		{
			UI_AccountInfo_ImgCell imgCell = img.Target.GetComponentInChildren<UI_AccountInfo_ImgCell>();

			if (imgCell == null) return;
		}
	}

	void onMovementScrollCallBack( ref Vector3 momentum, float percent )
	{
	}

	public void MainPortraitImg( int imgID )
	{
		// Unmarks the cell holding the previous portrait's record before marking the new one.
		if( PreviousImgID != imgID )
		{
			for (int i = 0; i < CharImgList.Count; ++i )
			{
				GDS_ClientDefine.GDS_MainPortrait SetImgData = GameDB.GetInstance().FindMainPortrait(PreviousImgID);

				if (SetImgData != null)
				{
					if (SetImgData == CharImgList[i].GetImgInfo())
					{
						CharImgList[i].gameObject.GetComponentInChildren<UISprite>().enabled = false;
					}
				}
			}
		}

		// MainImgID is stored even when no cell matches; PreviousImgID changes only on a match.
		MainImgID = imgID;

		for (int i = 0; i < CharImgList.Count; ++i)	
		{
			GDS_ClientDefine.GDS_MainPortrait SetImgData = GameDB.GetInstance().FindMainPortrait(imgID);

			if (SetImgData == CharImgList[i].GetImgInfo())
			{
				CharImgList[i].gameObject.GetComponentInChildren<UISprite>().enabled = true;
				PreviousImgID = imgID;
			}
		}
	}

	public int GetMainPortraitImg_ID()
	{
		return MainImgID;
	}
}
