/*
 * Lays out the stage buttons of one chapter and places its boss model once. Refresh matches the
 * chapter's stages, for the player's selected mode, one to one with the button objects passed in.
 * It then positions each button at the transform with the same index. GetChapterColor picks a
 * background colour for each difficulty mode from the serialized array.
 */
using UnityEngine;

public class UI_WindowStageChapter : MonoBehaviour 
{
    public int ActID;
    public int ChapterID;
	[SerializeField] private Transform tr_BossPos;
    [SerializeField] private Transform[] objButtonOffSet;
	
    private GameObject go_BossImage;
    
	[SerializeField] private Color[] BackgroundColor;
	
	public void Refresh(GameObject[] listObj)
	{
	    GDS_ClientDefine.GDS_Chapter chapter = GameDB.GetInstance().FindChapter(ChapterID);
        if (chapter != null)
        {
            System.Collections.Generic.List<GDS_ClientDefine.GDS_Stage> results = new System.Collections.Generic.List<GDS_ClientDefine.GDS_Stage>();
            GameDB.GetInstance().GetAllStageInChapter_ForInit(ChapterID, ref results, PlayerData.gPlayerData.SelectedStageMode);

            // The stage count must match the number of buttons exactly. Otherwise Refresh logs an
            // error and changes nothing. objButtonOffSet needs at least as many entries as there
            // are stages.
            if (results.Count != listObj.Length)
            {
                Debug.LogError("UI_WindowStageChapter StageButton.Length [[ERROR]]");
                return;
            }

            for (int i = 0; i < results.Count; i++)
            {
				UI_ChapterStageButton cellChapterStageButton = listObj[i].GetComponent<UI_ChapterStageButton>();
				
				cellChapterStageButton.SetStage(results[i], ChapterID, i);
                cellChapterStageButton.transform.localPosition = objButtonOffSet[i].localPosition;
            }

            // The boss is created only once per window and cached. If the prefab is missing, the
            // method returns with the field still null, so the next Refresh tries to load it
            // again.
            if (go_BossImage == null)
            {
                // The chapter ID is padded to two digits. For example, chapter 3 becomes
                // "03_Boss".
                string strBossObjName = string.Format("{0:D2}_Boss", ChapterID);

                GameObject go_BossPrefab = MonoSingleton<DataLoadManager>.instance.LoadUIModel(strBossObjName);
                
                if (go_BossPrefab == null)
                {
                    Debug.LogError(strBossObjName + " is Not Found");
                    return;
                }

                go_BossImage = GameObject.Instantiate(go_BossPrefab) as GameObject;

                go_BossImage.transform.parent = tr_BossPos;
                go_BossImage.transform.localPosition = Vector3.zero;
                go_BossImage.transform.localRotation = Quaternion.identity;
                go_BossImage.transform.localScale = Vector3.one;
				
				// Inactive children are included. Every render-queue setter is switched to
				// OverTarget against the world map's chapter texture, so the boss model's effects
				// are ordered relative to that texture.
				UIEffectRenderQSetter[] renderSetter = go_BossImage.GetComponentsInChildren<UIEffectRenderQSetter>(true);
				UI_Window_StageSelect worldMap = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.WorldMap) as UI_Window_StageSelect;
				UITexture targetImg = worldMap.ChapterImg;
				foreach(UIEffectRenderQSetter setter in renderSetter){
					setter.type = UIEffectRenderQSetter.SettingType.OverTarget;
					setter.TargetWidget = targetImg;	
				}
            }
		}
	}

	public Color GetChapterColor(GDE_StageMode mode){
		switch(mode){
		case GDE_StageMode.GDE_StageMode_Easy :
			return BackgroundColor[0];
		case GDE_StageMode.GDE_StageMode_Normal :
			return BackgroundColor[1];
		case GDE_StageMode.GDE_StageMode_Hard :
			return BackgroundColor[2];
		}
		// Any mode other than the three cases falls back to the first colour. The array needs at
		// least three entries.
		return BackgroundColor[0];
	}
}
