/*
 * Holds the portrait record shown by one cell. SetImgInfo loads the texture from the bundle
 * manager and hides the child sprite that the popup uses as the selection mark.
 */
using UnityEngine;
public class UI_AccountInfo_ImgCellInfo : MonoBehaviour {

	public bool isClick;
	public UI_AccountInfo_ImgCell imgCell;

	private GDS_ClientDefine.GDS_MainPortrait mainImgId;

	/* 미사용... */
	public void Init()
	{
	}

	public void SetImgInfo(GDS_ClientDefine.GDS_MainPortrait mainImg)
	{
		// A null record is stored, but the texture and sprite are left as they were.
		this.mainImgId = mainImg;
		if( mainImgId != null )
		{
		    gameObject.GetComponent<UITexture>().mainTexture = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture(mainImg.ImageName);

		    gameObject.GetComponentInChildren<UISprite>().enabled = false;
		}
	}

	public GDS_ClientDefine.GDS_MainPortrait GetImgInfo()
	{
		return this.mainImgId;
	}
}
