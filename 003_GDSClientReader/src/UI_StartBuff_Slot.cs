/*
 * Shows one start-buff slot for a stage. InitBuff first loads the stage's buff record by ID. It
 * then, by buff type, writes the cost to the label, tints it red when the player holds less of the
 * paying currency, and sets the buff and currency sprites. GetSelectBuffInfoLocal maps the stored
 * type to its localized description.
 */
using UnityEngine;

public class UI_StartBuff_Slot : MonoBehaviour {

    [SerializeField]
    UISprite slotBuffSprite;
    [SerializeField]
    GameObject LockObj;
    [SerializeField]
    GameObject SelectObj;
    [SerializeField]
    UILabel buffPointLabel;
    [SerializeField]
    UISprite buffOSprite;
    [SerializeField]
    UISprite buffOffSprite;

    //스테이지 정보
    private GDS_ClientDefine.GDS_Stage stageDB;
    /// <summary>
    /// Set by InitBuff and read by GetSelectBuffInfoLocal; before InitBuff it holds None.
    /// </summary>
    private UI_StartBuff.UIStartBuffType nowBuff;
    //해당 스테이지가 요구하는 버프 값에 대한 정보
    private int iNeedGold;
    private int iNeedGem;
    private int iNeedTicket;


    public void InitBuff(int _stageID, UI_StartBuff.UIStartBuffType _buff)
    {
        nowBuff = _buff;

        // Must come first because every case below reads stageDB.
        FindStageBuffDB(_stageID);

        switch (nowBuff)
        {
            case UI_StartBuff.UIStartBuffType.IncHP:
                buffPointLabel.text = stageDB.StartBuffGold_HP.ToString();
                iNeedGold = stageDB.StartBuffGold_HP;
                buffPointLabel.color = GetColorCurrency(GDE_PriceType.GDE_PriceType_Gold, stageDB.StartBuffGold_HP);
                slotBuffSprite.spriteName = "Buff_IncHP";
                break;
            case UI_StartBuff.UIStartBuffType.AutoSkill:
                buffPointLabel.text = stageDB.StartBuffGold_AutoSkill.ToString();
                buffPointLabel.color = GetColorCurrency(GDE_PriceType.GDE_PriceType_Gold, stageDB.StartBuffGold_AutoSkill);
                slotBuffSprite.spriteName = "Buff_Auto_Skill";
                break;
            case UI_StartBuff.UIStartBuffType.AutoSweep:
                // Auto sweep pays with tickets when any are held, otherwise with gems, and the
                // label and currency icon follow that choice.
                slotBuffSprite.spriteName = "Auto_Ticket_1";

                if (PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_AutoStage) > 0)
                {
                    
                    buffPointLabel.text = string.Format("{0}", PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_AutoStage));
                    // Compared against a need of 1, so with at least one ticket the count is
                    // white.
                    buffPointLabel.color = GetColorCurrency(GDE_PriceType.GDE_PriceType_AutoStage, 1);
                    buffOSprite.spriteName = "Icon_AutoTicket";
                }
                else
                {
                    buffPointLabel.text = stageDB.AutoClearGem.ToString();
                    // For example, a gem cost of 5 with 3 gems shows 5 in red.
                    buffPointLabel.color = GetColorCurrency(GDE_PriceType.GDE_PriceType_Gem, stageDB.AutoClearGem);
                    buffOSprite.spriteName = "Icon_Gem_1";            
                }
                break;
        }
    }

    public void OnSelectBuff(bool isBuff)
    {
        switch(nowBuff)
        {
            case UI_StartBuff.UIStartBuffType.AutoSkill:
                
                break;
            case UI_StartBuff.UIStartBuffType.AutoSweep:
                
                break;
            case UI_StartBuff.UIStartBuffType.IncHP:
                break;
        }
    }

    public string GetSelectBuffInfoLocal()
    {
        switch(nowBuff)
        {
            case UI_StartBuff.UIStartBuffType.AutoSkill:
                return Localization.Get("DESC_STARTBUFF_2");
            case UI_StartBuff.UIStartBuffType.AutoSweep:
                return Localization.Get("DESC_STARTBUFF_3");
            case UI_StartBuff.UIStartBuffType.IncHP:
                return Localization.Get("DESC_STARTBUFF_1");
            // None and any unlisted value both fall back to the no-buff description.
            case UI_StartBuff.UIStartBuffType.None:
                return Localization.Get("DESC_STARTBUFF_NONE");
            default:
                return Localization.Get("DESC_STARTBUFF_NONE");
        }
    }

    void FindStageBuffDB(int stageID)
    {
        stageDB = GameDB.GetInstance().GetStageStartBuff(stageID);
    }

    /// <summary>
    /// 재화 가격에 따른 라벨 색 변환
    /// </summary>
    /// <returns></returns>
    private Color GetColorCurrency(GDE_PriceType rewardType, int needCurrency)
    {
        // Gem, Gold and AutoStage each compare the need with the player's amount of that currency;
        // any other type returns white.
        switch(rewardType)
        {
            case GDE_PriceType.GDE_PriceType_Gem:
                {
                    int iTemp = GetPlayerCurrency(rewardType);
                    return GetColorValue(needCurrency, iTemp);                    
                }
            case GDE_PriceType.GDE_PriceType_Gold:
                {
                    int iTemp = GetPlayerCurrency(rewardType);
                    return GetColorValue(needCurrency, iTemp);                      
                }
            case GDE_PriceType.GDE_PriceType_AutoStage:
                {
                    int iTemp = GetPlayerCurrency(rewardType);
                    return GetColorValue(needCurrency, iTemp);   
                }
            default:
                return UI_Helper.WhiteColor;              
        }
    }

    private Color GetColorValue(int needCurrency, int haveCurrency)
    {
        // Red only when the need is strictly greater, so needing 5 with 5 held is white.
        if(needCurrency > haveCurrency)
        {
            return UI_Helper.RedColor;
        }
        else
        {
            return UI_Helper.WhiteColor;
        }
    }

    /// <summary>
    /// Reads straight from PlayerData.gPlayerData, which must be set.
    /// </summary>
    public int GetPlayerCurrency(GDE_PriceType priceType)
    {
        return PlayerData.gPlayerData.GetPlayerCurrency(priceType);
    }
}
