/*
 * Fills one chapter cell on the stage-select screen from the chapter's database row and a bundled
 * texture. The window then calls Selected with the chosen chapter ID, so that only the matching
 * cell is enlarged.
 */
using System;
using UnityEngine;

public class UI_Chapter_Cell : MonoBehaviour {

    public UITexture ChapterImg;
    public UILabel ChapterName;

    private int _iChapterID;
    private UI_Window_StageSelect Parent;
    void Start() {

    }

    public int GetChapterID() {
        return _iChapterID;
    }

    public void SetChapterInfo(int iChapterID, UI_Window_StageSelect StageSelectMain) {
        _iChapterID = iChapterID;
        Parent = StageSelectMain;

        // If FindChapter returns null, the name label and texture keep whatever they showed
        // before. Otherwise the image key is the fixed prefix followed by the chapter's ChapterImg
        // value as text.
        GDS_ClientDefine.GDS_Chapter DB_Result = GameDB.GetInstance().FindChapter(_iChapterID);
        if (DB_Result != null) {
            ChapterName.text = DB_Result.Name;
            string ImgNameExt = String.Format("{0}", DB_Result.ChapterImg);
            Texture texture = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture("UI_WorldmapChapterImg_" + ImgNameExt);
            ChapterImg.mainTexture = texture;
        }
    }

    private void OnClick() {
    }

    public void Selected(int iChapterID) {
        if (_iChapterID == iChapterID) {
            // Only x and y become 1.1 here, because the two-argument Vector3 constructor sets z to
            // 0. Cells that don't match go back to unit scale.
            this.transform.localScale = new UnityEngine.Vector3(1.1f, 1.1f);
        } else {
            this.transform.localScale = UnityEngine.Vector3.one;
        }
    }
}
