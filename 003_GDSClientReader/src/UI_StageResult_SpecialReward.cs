/*
 * Shows the result panel of a special stage: the play time, the materials earned, and how many of
 * the chapter type's items the player now holds. Start runs in a fixed order. InitDB loads the
 * stage and its chapter, the two reward rows are filled, SetResultValue writes the time and the
 * labels, and BtnSpecial_Exit is registered as the go-to-map callback. Exit and Retry both turn
 * the round result into a lobby state and return to the lobby, Exit with reason Lobby and Retry
 * with CurrentSpecialChapter.
 */
using UnityEngine;
using System.Collections.Generic;
using NetworkData;

public class UI_StageResult_SpecialReward : MonoBehaviour
{
    [SerializeField]
    private UILabel MyTime = null;
    [SerializeField]
    private UI_StageResult_Reward_Items RewardMaterials = null;
    [SerializeField]
    private UI_StageResult_Reward_Items HaveMaterials = null;
    [SerializeField]
    private UILabel GetMaterialLabel = null;
    [SerializeField]
    private UILabel HaveMaterialLabel = null;

    // Dictionary( key : itemData / value : 보유수 ) //
    private Dictionary<GDS_ClientDefine.GDS_Item,int> dicItem = null;

    private GDS_ClientDefine.GDS_Chapter m_chapterDB = null;
    private GDS_ClientDefine.GDS_Stage m_stageDB = null;

    private void Start()
    {
        InitDB();
        SetGetMaterial();
        SettingHaveMaterial();
        SetResultValue();

        UI_Manager.instance.InGameCallBack_GoToMap(BtnSpecial_Exit);
    }

    private void InitDB()
    {
        m_stageDB = GameController.GetInstance().gameStageMgr.StageInfo;
        // The chapter is looked up by the stage's Level_Index.
        m_chapterDB = GameDB.GetInstance().FindChapter(m_stageDB.Level_Index);
    }

    private void SettingHaveMaterial()
    {
        // The dictionary is created before the null checks, so dicItem is empty rather than null
        // when stage or chapter data is missing; in that case no owned counts are shown.
        dicItem = new Dictionary<GDS_ClientDefine.GDS_Item,int>();

        if ( null == m_stageDB ) return;
        if ( null == m_chapterDB ) return;
        
        // 이 챕터에서 얻을 수 있는 아이템 목록 //
        List<GDS_ClientDefine.GDS_Item> itemList = GameDB.GetInstance().Find_ChapterType(m_chapterDB.ChapterType);

        for ( int i = 0 ; i < itemList.Count ; i++ )
        {
            // Dictionary.Add throws an ArgumentException if the chapter's item list contains the
            // same item object twice.
            dicItem.Add(itemList[i],PlayerData.gPlayerData.Inven_FindItemStackCount(itemList[i].ID));
        }

        HaveMaterials.SetHaveMaterials(dicItem);
    }

    private void SetGetMaterial()
    {
        RewardMaterials.SetSpecialStageRewardItems();
    }

    private void SetResultValue()
    {
        string material = string.Empty;
        string have = string.Empty;
        // The cast cuts PlayTime down to whole seconds before formatting.
        int time = (int)GameController.GetInstance().gameStatDataManager.PlayTime;

        // The time label is written before the null checks, so it appears even when stage or
        // chapter data is missing.
        MyTime.text = UI_Helper.CovertSecondToTimeString(time);

        if ( null == m_stageDB ) return;
        if ( null == m_chapterDB ) return;

        // Chapter types not listed here leave both labels blank.
        switch(m_chapterDB.ChapterType)
        {
            case GDE_ChapterType.GDE_ChapterType_Upgrade:
                material = Localization.Get("UPSTONE_GET");
                have = Localization.Get("UPSTONE_POSSESSION_TOTAL");
                break;
            case GDE_ChapterType.GDE_ChapterType_ItemExp:
                material = Localization.Get("ENCJEWEL_GET");;
                have = Localization.Get("ENCJEWEL_POSSESSION_TOTAL");;
                break;
            case GDE_ChapterType.GDE_ChapterType_ActUpAll:
                material = Localization.Get("ACTUP_GET");
                have = Localization.Get("ACTUP_GET_POSSESSION_TOTAL");
                break;
            case GDE_ChapterType.GDE_ChapterType_ActUpArmor:
                material = Localization.Get("ACTUP_A_GET");
                have = Localization.Get("ACTUP_A_POSSESSION_TOTAL");
                break;
            case GDE_ChapterType.GDE_ChapterType_ActUpWeapon:
                material = Localization.Get("ACTUP_W_GET");
                have = Localization.Get("ACTUP_W_POSSESSION_TOTAL");
                break;
            case GDE_ChapterType.GDE_ChapterType_MetaAll:
                material = Localization.Get("METAFORCE_GET");
                have = Localization.Get("METAFORCE_POSSESSION_TOTAL");
                break;
            case GDE_ChapterType.GDE_ChapterType_MetaAgility:
                material = Localization.Get("METAFORCE_AGILITY_GET");
                have = Localization.Get("METAFORCE_AGILITY_POSSESSION_TOTAL");
                break;
            case GDE_ChapterType.GDE_ChapterType_MetaConsentration:
                material = Localization.Get("METAFORCE_CONSENTRATION_GET");
                have = Localization.Get("METAFORCE_CONSENTRATION_POSSESSION_TOTAL");
                break;
            case GDE_ChapterType.GDE_ChapterType_MetaStrength:
                material = Localization.Get("METAFORCE_STRENGTH_GET");
                have = Localization.Get("METAFORCE_STRENGTH_POSSESSION_TOTAL");
                break;
            case GDE_ChapterType.GDE_ChapterType_MetaDetail:
                material = Localization.Get("METAFORCE_DETAIL_GET");
                have = Localization.Get("METAFORCE_DETAIL_POSSESSION_TOTAL");
                break;
        }

        GetMaterialLabel.text = material;
        HaveMaterialLabel.text = have;
    }

    #region Button

    public void BtnSpecial_Exit()
    {
        if (GameController.IsValid() == true)
        {
            // The registered go-to-map callback is replaced with null before the lobby transition
            // starts.
            UI_Manager.instance.InGameCallBack_GoToMap(null);

            PlayerData.GoToLobbyState goState = PlayerData.GoToLobbyState.None;

            // Any result other than RoundClear or RoundFaild leaves the state at None.
            switch (GameController.GetInstance().gameStageMgr.roundResultChecker.CheckResult())
            {
                case RoundResultChecker.RoundState.RoundClear:
                    goState = PlayerData.GoToLobbyState.Clear;
                    break;

                case RoundResultChecker.RoundState.RoundFaild:
                    goState = PlayerData.GoToLobbyState.Fail;
                    break;
            }

            ToLobbyReason(PlayerData.GoToLobbyReason.Lobby, goState);
        }
    }

    public void BtnSpecial_Retry()
    {
        if (GameController.IsValid() == true)
        {
            PlayerData.GoToLobbyState goState = PlayerData.GoToLobbyState.None;

            switch (GameController.GetInstance().gameStageMgr.roundResultChecker.CheckResult())
            {
                case RoundResultChecker.RoundState.RoundClear:
                    goState = PlayerData.GoToLobbyState.Clear;
                    break;

                case RoundResultChecker.RoundState.RoundFaild:
                    goState = PlayerData.GoToLobbyState.Fail;
                    break;
            }

            // The state mapping is the same as in Exit, but the reason asks to return to the
            // current special chapter.
            ToLobbyReason(PlayerData.GoToLobbyReason.CurrentSpecialChapter, goState);
        }
    }

    #endregion


    private void ToLobbyReason(PlayerData.GoToLobbyReason Reason, PlayerData.GoToLobbyState State)
    {
        GameController.GetInstance().GoToLobby(Reason, State);
    }
}
