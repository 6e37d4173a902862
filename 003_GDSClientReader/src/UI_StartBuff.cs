/*
 * Manages the start buffs chosen before a stage. HP increase and auto skill cost gold and can be
 * combined; auto sweep costs an auto-stage ticket or gems and is kept apart from the other two.
 * Init reloads earlier selections from PlayerData, unlocks buffs by clear record and dungeon type,
 * drops buffs the player cannot afford, and colours each cost white or red. Each select handler
 * toggles one buff, keeps the gold total _iTotalGold in step, writes the flags back to PlayerData
 * and refreshes the markers and colours.
 */
using UnityEngine;

public class UI_StartBuff : MonoBehaviour {

    public enum UIStartBuffType
    {
        None            = 0,
        IncHP           = 1,
        AutoSkill       = 2,
        AutoSweep       = 3
    }

    public GameObject[] On;
    public GameObject[] Lock;
    public GameObject[] common;
    public UILabel BuffInfo;

    [SerializeField]
    public UILabel IncHitPointValue;
    public UILabel AutoSkillValue;
    public UILabel AutoSweepValue;
    [SerializeField]
    public UISprite AutoSweepItem;

    /// <summary>
    /// Selection flags for the three buffs. Init loads them from PlayerData, and the select
    /// handlers write them back.
    /// </summary>
    private bool _bBuff_IncHitpoint;
    private bool _bBuff_AutoSkill;
    private bool _bBuff_AutoSweep;

    /// <summary>
    /// True when the player has a clear record for this stage and mode. It unlocks the auto skill
    /// and auto sweep slots and allows buffs on Story and Special stages.
    /// </summary>
    private bool _bClearStageUseBuff;

    private bool _bBuff_Gem;

    /// <summary>
    /// Gold cost of the selected HP and auto skill buffs, checked against the player's gold before
    /// another gold buff is turned on. Auto sweep resets it to 0.
    /// </summary>
    private int _iTotalGold;

    //스테이지 정보
    private int _nowStageID;
    private int _nowStageKeyID;
    /// <summary>
    /// Dungeon type of the stage record, read by CheckIsDungeonType to decide which buffs may be
    /// used.
    /// </summary>
    GDE_DungeonType nowType;

    private GDS_ClientDefine.GDS_Stage dbStage;

    /// <summary>
    /// StartBuff UI 초기화
    /// </summary>
    public void Init(int stageID, int keyID, GDE_StageMode mode)
    {
        //player data버프 체크
        _bBuff_IncHitpoint =  PlayerData.gPlayerData != null ? PlayerData.gPlayerData.Activete_IncHP : false;
        _bBuff_AutoSkill = PlayerData.gPlayerData != null ? PlayerData.gPlayerData.Activete_AutoSkill : false;

        // Auto sweep is not carried over together with a gold buff, so a stored HP or auto skill
        // selection turns the stored sweep flag off before it is read below.
        if(_bBuff_IncHitpoint || _bBuff_AutoSkill)
        {
            PlayerData.gPlayerData.Active_AutoSweep = false;
        }

        _bBuff_AutoSweep = PlayerData.gPlayerData != null ? PlayerData.gPlayerData.Active_AutoSweep : false;
        
        _nowStageID = stageID;
        _nowStageKeyID = keyID;

        //클리어한 스테이지에 대해 락 해제
        NetworkData.StageClearInfo clearInfo = PlayerData.gPlayerData == null ? null : PlayerData.gPlayerData.FindStageClearInfoMode(_nowStageID, mode);

        // Costs and dungeon type always come from the Easy-mode record, whatever mode was passed;
        // the mode only affects the clear lookup above.
        dbStage = GameDB.GetInstance().FindStage(stageID, GDE_StageMode.GDE_StageMode_Easy);

        if (clearInfo != null)
        {
            _bClearStageUseBuff = true;
            if (dbStage != null)
                nowType = dbStage.DungeonType;
        }
        else if(clearInfo == null)
        {
            _bClearStageUseBuff = false;

            if(dbStage != null)
            {
                nowType = dbStage.DungeonType;
                // On an uncleared Story or Special stage, a carried-over auto skill selection is
                // dropped. The HP buff is kept because its slot is never locked.
                switch(dbStage.DungeonType)
                {
                    case GDE_DungeonType.GDE_DungeonType_Story:
                    case GDE_DungeonType.GDE_DungeonType_Special:
                        _bBuff_AutoSkill = false;
                        break;
                }
            }
        }

        // Must run after nowType is set, since it calls CheckIsDungeonType, and before the UI
        // updates, so they show the flags after unaffordable buffs are dropped.
        InitStartBuffActivate();

        // The HP slot is always unlocked; auto skill and auto sweep unlock only on a cleared
        // stage.
        UpdateBuffUI(_bClearStageUseBuff);
        UpdateSelectBuffUI();

        //각 버프 비용표기
        int nowGold = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold);
        int nowAuto = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_AutoStage);
        int nowGem = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem);

        if (IncHitPointValue != null)
        {
            IncHitPointValue.text = dbStage.StartBuffGold_HP.ToString();
            IncHitPointValue.color = GetColorLabelDiff(nowGold, dbStage.StartBuffGold_HP);
        }
        if (AutoSkillValue != null)
        {
            AutoSkillValue.text = dbStage.StartBuffGold_AutoSkill.ToString();
            AutoSkillValue.color = GetColorLabelDiff(nowGold, dbStage.StartBuffGold_AutoSkill);
        }
        if (AutoSweepValue != null)
        {
            // With tickets, the label shows the ticket count, which stays white because it is at
            // least 1. Without tickets it shows the gem cost; for example, cost 5 with 3 gems
            // shows 5 in red.
            if(nowAuto > 0)
            {
                AutoSweepValue.text = string.Format("{0}", nowAuto);
                AutoSweepValue.color = GetColorLabelDiff(nowAuto, 1);
                AutoSweepItem.spriteName = "Icon_AutoTicket";
            }
            else
            {
                AutoSweepValue.text = dbStage.AutoClearGem.ToString();
                AutoSweepValue.color = GetColorLabelDiff(nowGem, dbStage.AutoClearGem);
                AutoSweepItem.spriteName = "Icon_Gem_1";
            }
        }

        // Runs after the plain cost colours above and may override them to account for a gold buff
        // already selected.
        UpdateLabelColor();

        BuffInfo.text = Localization.Get("DESC_STARTBUFF_NONE");
    }

    /// <summary>
    /// 버프 UI 초기화
    /// </summary>
    public void InitStartBuff()
    {
        // Clears the selections locally only; the PlayerData flags and _iTotalGold keep their
        // values.
        _bBuff_IncHitpoint = false;
        _bBuff_AutoSkill = false;
        _bBuff_AutoSweep = false;
        
        UpdateSelectBuffUI();
    }

    /// <summary>
    /// 오토 스위프 버프 플래그 유무
    /// </summary>
    /// <returns></returns>
    public bool ISBuff_AutoSweep()
    {
        return _bBuff_AutoSweep;
    }

    /// <summary>
    /// 오토 스킬 버프 유무
    /// </summary>
    /// <returns></returns>
    public bool IsBuff_AutoSkill()
    {
        return _bBuff_AutoSkill;
    }

    public bool IsBuff_IncHP()
    {
        return _bBuff_IncHitpoint;
    }

    /// <summary>
    /// 가격 비교 HexColor
    /// </summary>
    /// <param name="haveCurrency"></param>
    /// <param name="needCurrency"></param>
    /// <returns></returns>
    Color GetColorLabelDiff(int haveCurrency, int needCurrency)
    {
        // Equal amounts count as affordable: 100 gold against a cost of 100 is white.
        if(haveCurrency >= needCurrency)
        {
            return UI_Helper.WhiteColor;
        }
        else
        {
            return UI_Helper.RedColor;
        }
    }

    void GetColorLabel(UILabel label, bool isEnough)
    {
        if (isEnough)           //충분히 있음
        {
            label.color = UI_Helper.WhiteColor;
        }
        else                    //없다면
        {
            label.color = UI_Helper.RedColor;
        }
    }

    /// <summary>
    /// 체력 강화 버프 선택
    /// </summary>
    public void OnSelectBuff_IncreaseHP()
    {
        // Turning the buff off subtracts this cost from the running total. Turning it on adds the
        // cost to the total and checks the sum against the player's gold. Example: auto skill is
        // on for 200, HP costs 100 and gold is 250. The sum of 300 exceeds 250, so the popup shows
        // and nothing changes. With 300 gold, both stay on and the total becomes 300.
        int nowGold = dbStage.StartBuffGold_HP;     //필요 골드
        if (_bBuff_IncHitpoint)
        {
            BtnSound(AudioClipManager.eEffectAudioClip.Normal_clip);
            _iTotalGold -= nowGold;
            //활성화 되있으므로 클릭하면 끈다.
            _bBuff_IncHitpoint = false;
            BuffInfo.text = Localization.Get("DESC_STARTBUFF_NONE");
        }
        else
        {
            //비활성화라면
            nowGold += _iTotalGold;     //임시로 더해봄

            if (nowGold > PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold))      //필요 골드가 보유 골드 초과
            {
                BtnSound(AudioClipManager.eEffectAudioClip.Warning_clip);
                LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughGold);
            }
            else
            {
                BtnSound(AudioClipManager.eEffectAudioClip.Normal_clip);
                _iTotalGold = nowGold;              //반영시킴
                _bBuff_IncHitpoint = true;

                BuffInfo.text = Localization.Get("DESC_STARTBUFF_1");
            }
        }

        if(PlayerData.gPlayerData != null)
        {
            // Stored on PlayerData so the next Init reloads this selection.
            PlayerData.gPlayerData.Activete_IncHP = _bBuff_IncHitpoint;
        }

        // Any press of a gold buff clears the local auto sweep flag, keeping sweep apart from the
        // gold buffs.
        _bBuff_AutoSweep = false;
        GetStartBuff();
        UpdateSelectBuffUI();
    }

    /// <summary>
    /// 자동 스킬 버프 선택
    /// </summary>
    public void OnSelectBuff_AutoSkill()
    {
        // Unlike the HP buff, auto skill is refused outright where CheckIsDungeonType is false,
        // such as on an uncleared Story stage.
        if (!CheckIsDungeonType())
            return;

        int nowGold = dbStage.StartBuffGold_AutoSkill;
        if(_bBuff_AutoSkill)
        {
            BtnSound(AudioClipManager.eEffectAudioClip.Normal_clip);
            _iTotalGold -= nowGold;
            
            //활성화 되있으므로 클릭하면 끈다.
            _bBuff_AutoSkill = false;
            BuffInfo.text = Localization.Get("DESC_STARTBUFF_NONE");
        }
        else
        {
            nowGold += _iTotalGold;     //임시로 더해봄

            if (nowGold > PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold))      //필요 골드가 보유 골드 초과
            {
                BtnSound(AudioClipManager.eEffectAudioClip.Warning_clip);
                LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughGold);
            }
            else
            {
                BtnSound(AudioClipManager.eEffectAudioClip.Normal_clip);
                _iTotalGold = nowGold;              //반영시킴
                _bBuff_AutoSkill = true;

                BuffInfo.text = Localization.Get("DESC_STARTBUFF_2");
            }

        }

        if (PlayerData.gPlayerData != null)
        {
            PlayerData.gPlayerData.Activete_AutoSkill = _bBuff_AutoSkill;
        }
        
        _bBuff_AutoSweep = false;
        GetStartBuff();
        UpdateSelectBuffUI();
    }

    /// <summary>
    /// 소탕 버프 선택
    /// </summary>
    public void OnSelectBuff_AutoSweep()
    {
        if (!CheckIsDungeonType())
            return;

        int nowGem = dbStage.AutoClearGem;

        // Tickets come before gems: any ticket allows the buff, otherwise the gem cost must fit in
        // the gems held.
        int nowAutoIcon = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_AutoStage);
        int nowGemIcon = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem);

        if(_bBuff_AutoSweep)
        {
            _bBuff_AutoSweep = false;
            _iTotalGold = 0;
            BuffInfo.text = Localization.Get("DESC_STARTBUFF_NONE");

            PlayerData.gPlayerData.Active_AutoSweep = false;
            BtnSound(AudioClipManager.eEffectAudioClip.Normal_clip);
        }
        else if (nowAutoIcon == 0 && nowGem > nowGemIcon)
        {
            BtnSound(AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear);
        }
        else if ((nowAutoIcon == 0 && nowGem <= nowGemIcon) || nowAutoIcon > 0)
        {
            BtnSound(AudioClipManager.eEffectAudioClip.Normal_clip);
            _bBuff_AutoSweep = true;
            _iTotalGold = 0;
            BuffInfo.text = Localization.Get("DESC_STARTBUFF_3");

            if (PlayerData.gPlayerData != null)
            {
                PlayerData.gPlayerData.Active_AutoSweep = _bBuff_AutoSweep;
            }
        }

        // Runs after every branch, including a refused one, so pressing the sweep slot always
        // clears both gold buffs, the gold total and their PlayerData flags.
        _bBuff_AutoSkill = false;
        _bBuff_IncHitpoint = false;
        _iTotalGold = 0;

        if (PlayerData.gPlayerData != null)
        {
            PlayerData.gPlayerData.Activete_IncHP = _bBuff_IncHitpoint;
            PlayerData.gPlayerData.Activete_AutoSkill = _bBuff_AutoSkill;
            PlayerData.gPlayerData.StartBuff_IncHitPoint = _bBuff_IncHitpoint;
            PlayerData.gPlayerData.StartBuff_AutoSkill = _bBuff_AutoSkill;
        }

        UpdateSelectBuffUI();
    }

    /// <summary>
    /// 최초 선택/클리어 여부 따라 사용가능 버프 체크
    /// </summary>
    /// <returns></returns>
    bool CheckIsDungeonType()
    {
        // TimeAttack and SoloRaid always allow buffs, Story and Special only once the stage is
        // cleared, and every other type refuses them.
        bool isDungeon = false;

        switch(nowType)
        {
            case GDE_DungeonType.GDE_DungeonType_Story:       //첫클리어 전까지는 버프 사용 불가
            case GDE_DungeonType.GDE_DungeonType_Special:
                isDungeon = _bClearStageUseBuff == false ? false : true;
                break;
            case GDE_DungeonType.GDE_DungeonType_TimeAttack:  //시간 공략 던전은 클리어 했었어도 버프 사용 가능해야함
            case GDE_DungeonType.GDE_DungeonType_SoloRaid:    //솔로 레이드도 자동스킬, 체력강화 버프 쓸수 있어야함.
                isDungeon = true;
                break;
            default:
                isDungeon = false;
                break;

        }

        return isDungeon;
    }

    void UpdateLabelColor()
    {
        // When exactly one gold buff is on, the other buff's label is coloured by whether both
        // costs together fit in the gold. For example, with HP 100 on, auto skill 200 and gold
        // 250, the auto skill label turns red. With none or both on, each label checks its own
        // cost alone.
        int nowGold = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold);
        //오토 스킬 버프/ 력강화 중 하나만 활성화 되어있으면
        if(_bBuff_IncHitpoint && !_bBuff_AutoSkill)
        {

            if (dbStage.StartBuffGold_HP + dbStage.StartBuffGold_AutoSkill > nowGold)
            {
                AutoSkillValue.color = UI_Helper.RedColor;
            }
            else
            {
                AutoSkillValue.color = UI_Helper.WhiteColor;
            }
        }
        else if(!_bBuff_IncHitpoint && _bBuff_AutoSkill)
        {
            if (dbStage.StartBuffGold_HP + dbStage.StartBuffGold_AutoSkill > nowGold)
            {
                IncHitPointValue.color = UI_Helper.RedColor;
            }
            else
            {
                IncHitPointValue.color =  UI_Helper.WhiteColor;
            }
        }
        else
        {
            if(dbStage.StartBuffGold_AutoSkill > nowGold)
            {
                AutoSkillValue.color = UI_Helper.RedColor;
            }
            else
            {
                AutoSkillValue.color = UI_Helper.WhiteColor;
            }

            if(dbStage.StartBuffGold_HP > nowGold)
            {
                IncHitPointValue.color = UI_Helper.RedColor;
            }
            else
            {
                IncHitPointValue.color = UI_Helper.WhiteColor;
            }
        }
    }

    void UpdateSelectBuffUI()
    {
        // On must hold at least three entries, in the order HP, auto skill, auto sweep.
        int nowGem = dbStage.AutoClearGem;

        int nowAutoIcon = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_AutoStage);
        int nowGemIcon = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem);
        int nowGoldIcon = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold);

        if (On[0] != null)
        {
            On[0].SetActive(_bBuff_IncHitpoint);
        }

        if (On[1] != null)
        {
            On[1].SetActive(_bBuff_AutoSkill);           
        }

        if (On[2] != null)
        {
            On[2].SetActive(_bBuff_AutoSweep);            
        }
        
        UpdateLabelColor();
    }

    /// <summary>
    /// bBuff is the stage-cleared flag. The HP slot is unlocked and shown regardless, and the other
    /// two slots follow the flag.
    /// </summary>
    void UpdateBuffUI(bool bBuff)
    {
        if (Lock[0] != null)
        {
            Lock[0].SetActive(false);
        }
        if (Lock[1] != null)
        {
            Lock[1].SetActive(!bBuff);
        }
        if (Lock[2] != null)
        {
            Lock[2].SetActive(!bBuff);
        }

        if(common[0] != null)
        {
            common[0].SetActive(true);
        }
        if(common[1] != null)
        {
            common[1].SetActive(bBuff);
        }
        if(common[2] != null)
        {
            common[2].SetActive(bBuff);
        }
    }

    /// <summary>
    /// 획득한 스타트 버프 조합
    /// </summary>
    /// <returns></returns>
    public int GetStartBuff()
    {
        // Encodes only the gold buffs: 0 none, 1 HP, 2 auto skill, 3 both. Auto sweep is reported
        // separately by ISBuff_AutoSweep.
        int iSelect = 0;

        if(_bBuff_IncHitpoint)
        {
            iSelect = 1;
        }

        if(_bBuff_AutoSkill)
        {
            iSelect = 2;
        }

        if(_bBuff_IncHitpoint && _bBuff_AutoSkill)
        {
            iSelect = 3;
        }

        return iSelect;
    }

    /// <summary>
    /// 각 소모 골드 합산
    /// </summary>
    private void InitStartBuffActivate()
    {
        // Costs here come from GetStageStartBuff with the stage key ID, not from dbStage.
        _iTotalGold = 0;
        
        int needGoldBuffHP = GameDB.GetInstance().GetStageStartBuff(_nowStageKeyID).StartBuffGold_HP;
        if(_bBuff_IncHitpoint)
        {
            _iTotalGold += needGoldBuffHP;
            
        }

        int needGoldBuffAuto = GameDB.GetInstance().GetStageStartBuff(_nowStageKeyID).StartBuffGold_AutoSkill;
        if (_bBuff_AutoSkill)
        {
            _iTotalGold += needGoldBuffAuto;
        }

        int needGoldBuffAutoClear = GameDB.GetInstance().GetStageStartBuff(_nowStageKeyID).AutoClearGem;

        // If the carried-over gold buffs together exceed the gold held, both are dropped rather
        // than one. For example, HP 100 plus auto skill 200 against 250 gold clears both.
        if(PlayerData.gPlayerData != null && _iTotalGold > PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold))
        {
            _iTotalGold = 0;
            _bBuff_IncHitpoint = false;
            _bBuff_AutoSkill = false;

            if (PlayerData.gPlayerData != null)
            {
                PlayerData.gPlayerData.Activete_IncHP = false;
                PlayerData.gPlayerData.Activete_AutoSkill = false;
            }
        }

        //보석이 부족하거나 가지고 있는 자동소탕 보석이 0일 경우 예외처리
        //클리어 스테이지, 스토리 스테이지, 특수 스테이지
        if ((PlayerData.gPlayerData != null && needGoldBuffAutoClear > PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem))
            && (1 > PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_AutoStage)) || !CheckIsDungeonType())
        {
            _bBuff_AutoSweep = false;
            if(PlayerData.gPlayerData != null)
            {               
                PlayerData.gPlayerData.Active_AutoSweep = false;                                      
            }                
        }        
    }

    void BtnSound(AudioClipManager.eEffectAudioClip _clip)
    {
        // The sound is skipped when no AudioClipManager instance exists.
        if (AudioClipManager.instance != null)
        {
            AudioClipManager.instance.BtnEff_SoundEvent(_clip);
        }
    }
}
