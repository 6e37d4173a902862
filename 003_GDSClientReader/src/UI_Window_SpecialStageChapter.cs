/*
 * Fills a chapter's stage buttons in order with that chapter's easy-mode stages and disables the
 * remaining buttons; an unknown chapter leaves all buttons untouched.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Window_SpecialStageChapter : MonoBehaviour {
	public 
     int ChapterID;

	public
	UI_Chapter_SpecialStageButton[]	StageButton;

    public void Refresh(int _ChapterID )
	{
		GDS_ClientDefine.GDS_Chapter chapter = GameDB.GetInstance().FindChapter(_ChapterID);
		
        if (chapter != null)
        {
            List<GDS_ClientDefine.GDS_Stage> StageDB = new List<GDS_ClientDefine.GDS_Stage>();
            GameDB.GetInstance().GetAllStageInChapter_ForInit(_ChapterID, ref StageDB, GDE_StageMode.GDE_StageMode_Easy );

            // Button i gets stage i, so the array needs at least as many buttons as the chapter
            // has stages.
            for (int i = 0; i < StageDB.Count; i++)
            {
                StageButton[i].SetStage(_ChapterID, StageDB[i].StageID, i);
            }

            for (int i = StageDB.Count; i < StageButton.Length; i++)
            {
                StageButton[i].SetDisable();
            }
        }
     }
}
