/*
 * Shows the detail panel for one selected meta-force skill and drives its level-up request and
 * animation. The window calls SetData, or SetMaxLevel when no next level exists. Both fill the
 * labels, read how many matching items the player owns and, through SetNeedExp, set the gauge and
 * how many items the next request will spend. The learn button locks the window's tab bar and
 * sends that count. After SetProgressReady, Update animates the gauge and then plays the level-up
 * clip; when the clip ends the window is refreshed and the lock released.
 */
using UnityEngine;
using NetworkData;

public class MetaForceDetail : MonoBehaviour 
{
      
    /// <summary>
    /// Level at which SetNowDesc shows MAX and sets bIsMaxLevel, which hides the next-level labels
    /// and the learn button.
    /// </summary>
    private const int MAXLEVEL = 60;
   

    public UILabel titleLabel;         //메인 라벨
    public UILabel nowSkillDescLabel;    //설명
    public UILabel nowSkillTitle;        //현재 정보
    public UILabel nowSkillLabel;
    public UILabel nextSkillTitle;       //다음 레벨 정보
    public UILabel nextSkillLabel;
    public UILabel nowMetaforceCount;    //현재 보유갯수
    public UILabel usePoint;             //사용 포인트
    public GameObject maxLabelObject;    //맥스 라벨

    public UIProgressBar gauge;        //게이지 바
    public UILabel gaugeLabel;          //여기에 값 설정
    public GameObject btnMetaforce;    //올리기 버튼

    GDS_ClientDefine.GDS_MetaForce meta_force_db;
    /// <summary>
    /// Skill on display, set by SetMetaForceIcon; it indexes metaforceAnim, so it must be set
    /// before any level-up clip plays.
    /// </summary>
    GDE_MetaForceSkill meta_force_type;

    NetworkData.MetaForceInfo meta_force_data;

    bool bProgressReady;

    /// <summary>
    /// Gauge run timer, advanced at timeScale times real time; with a maximum of 0.5 and a scale of
    /// 2 a run lasts 0.25 real seconds.
    /// </summary>
    float fBarMoveTime = 0f;
    float fBarMoveTimeMax = 0.5f;

    /// <summary>
    /// Gauge start fraction; SetNeedExp sets it to the current ratio, with fNextValue as the
    /// target, and the run's end copies the target into it.
    /// </summary>
    float fNextCurValue;
    float fNextValue;

    bool bIsMaxLevel; //최대레벨

    long need_exp = -1;

    bool bIsCompleteBar;

    long lNowExp;   //현재 레벨 경험치
    long lReqExp;   //요구 레벨 경험치

    int _selectMetaforeType;

    long _userHaveMetaforce;

    /// <summary>
    /// Items the next request spends; SetNeedExp overwrites it, and zero ends a gauge run without
    /// starting the level-up clip.
    /// </summary>
    int _sendMetaforceCount = 5;

    float timeScale = 2;

    [SerializeField]
    Animation[] metaforceAnim;

    bool isCheck;

    [SerializeField]
    GameObject OnButton;
    [SerializeField]
    GameObject OffButton;
    
    public UI_Window_MetaForce uiMeta;

    private void Update()
    {
        if (bProgressReady)
        {
            ProgressBar_Metaforce();
        }
        UpdateMetaforceAnim();
    }

    /// <summary>
    /// Moves the bar from fNextCurValue toward fNextValue while the label counts up. At the end it
    /// snaps to the target; if items were sent it resets the timer and plays the clip. Otherwise it
    /// returns with bProgressReady still set, and later frames do nothing because the timer is past
    /// its maximum.
    /// </summary>
    void ProgressBar_Metaforce()
    {
        if (fBarMoveTime < fBarMoveTimeMax)
        {
            fBarMoveTime += Time.deltaTime * timeScale;

            float v = fBarMoveTime / fBarMoveTimeMax;

            if (v >= 1f)
            {
                fNextCurValue = fNextValue;
                isCheckUpdatge = true;
                gauge.GetComponent<UIProgressBar>().value = fNextValue;
                bIsCompleteBar = true;

                if (bIsCompleteBar)
                {
                    if (_sendMetaforceCount == 0)
                        return;

                    bIsCompleteBar = false;

                    InitProgressBar();
                }                
            }

            // Distance still to animate; after the end branch it is zero. Example: 0.3 to 0.7 at v
            // 0.5 puts the bar at 0.5.
            float need = fNextValue - fNextCurValue > 0f ? fNextValue - fNextCurValue : 0f;

            if (need > 0)
            {
                gauge.GetComponent<UIProgressBar>().value = fNextCurValue + (need * v);                
                
                // Counts from zero toward lNowExp plus the items sent: lNowExp 3, 4 sent and v
                // 0.25 give RoundToInt(1.75) = 2.
                int aa = Mathf.RoundToInt((lNowExp + _sendMetaforceCount) * v);

                gaugeLabel.text =  string.Format("{0}/{1}{2}{3}", aa, "[00B3FE]", lReqExp, "[-]");
            }

            if (isCheckUpdatge)
            {
                gaugeLabel.text = string.Format("{0}/{1}{2}{3}", (int)lNowExp + _sendMetaforceCount, "[00B3FE]", lReqExp, "[-]");
                
                isCheckUpdatge = false;
            }            
        }        
    }
    bool isCheckUpdatge;

    /// <summary>
    /// Shows and plays this skill's clip once, with its sound; isCheck lets UpdateMetaforceAnim
    /// hide it and release the lock when it stops.
    /// </summary>
    void PlayMetaforceAnim()
    {   
        metaforceAnim[(int)meta_force_type].gameObject.SetActive(true);
        Animation temp = metaforceAnim[(int)meta_force_type].gameObject.GetComponent<Animation>();
        temp["LevelUP_Metaforce"].wrapMode = WrapMode.Once;
        temp.Play("LevelUP_Metaforce");
        if (MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.MetaForce_clip);
        isCheck = true;
    }

    void UpdateMetaforceAnim()
    {
        if (isCheck && !metaforceAnim[(int)meta_force_type].isPlaying)
        {
            metaforceAnim[(int)meta_force_type].gameObject.SetActive(false);
            ButtonStateReady();
            isCheck = false;
        }
    }

    /// <summary>
    /// Hides and rewinds the first four clips so a later play starts at the beginning, then
    /// releases the lock, which also refreshes the window.
    /// </summary>
    public void StopMetaforceAnim()
    {
        for (int i = 0; i < 4; ++i )
        {
            metaforceAnim[i].gameObject.SetActive(false);
            metaforceAnim[i]["LevelUP_Metaforce"].time = 0f;
        }

        ButtonStateReady();
    }

    void InitProgressBar()
    {
        fBarMoveTime = 0f;
        fBarMoveTimeMax = 0.5f;
        bProgressReady = false;
        PlayMetaforceAnim();
    }

    /// <summary>
    /// Fills the panel for a skill with no next level; a null current row leaves everything
    /// unchanged. The next-level line reuses the current row. The gauge gets the span between the
    /// previous and current thresholds for both values: with span 15, SetNeedExp sees 15/15, so the
    /// bar is full and zero items are queued.
    /// </summary>
    public void SetMaxLevel(NetworkData.MetaForceInfo new_data, GDS_ClientDefine.GDS_MetaForceLevel curr_data_db, GDS_ClientDefine.GDS_MetaForceLevel prev_data_db, GDS_ClientDefine.GDS_MetaForce curr_data)
    {
        if (curr_data_db == null)
        {
            return;
        }
        else if (curr_data_db != null)
        {
            meta_force_data = new_data;

            SetDesc(new_data, curr_data, curr_data_db);

            // SetNowDesc sets bIsMaxLevel, which SetNextDesc then reads, so the order of these
            // calls matters.
            SetNowDesc(new_data, curr_data, curr_data_db);

            SetNextDesc(new_data, curr_data, curr_data_db);

            SetMetaForceIcon(meta_force_data, curr_data.MetaForceSkillType);

            SetNeedExp(curr_data_db.ReqMetaForceCount - prev_data_db.ReqMetaForceCount, curr_data_db.ReqMetaForceCount - prev_data_db.ReqMetaForceCount);

            SetMetaButton();

            return;
        }
    }


    /// <summary>
    /// Fills the panel for a skill that has a next level. Thresholds are subtracted as cumulative
    /// counts: current 30, next 45 and curr_exp 36 give 6 of 15. With no current row, level 0,
    /// curr_exp and the next threshold are used as they are. With no next row, the gauge is left as
    /// it was.
    /// </summary>
    public void SetData(NetworkData.MetaForceInfo new_data, GDS_ClientDefine.GDS_MetaForce curr_data, GDS_ClientDefine.GDS_MetaForceLevel curr_data_db, GDS_ClientDefine.GDS_MetaForceLevel next_data_db)
    {
        meta_force_data = new_data;

        SetDesc(new_data, curr_data, curr_data_db);

        SetNowDesc(new_data, curr_data, curr_data_db);

        SetNextDesc(new_data, curr_data, next_data_db);

        SetMetaForceIcon(meta_force_data, curr_data.MetaForceSkillType);

        SetMetaButton();

        if (next_data_db != null)
        {
            if (curr_data_db == null)
            {
                SetNeedExp(new_data.curr_exp, next_data_db.ReqMetaForceCount);
            }
            else if (curr_data_db != null)
            {
                SetNeedExp(new_data.curr_exp - curr_data_db.ReqMetaForceCount, next_data_db.ReqMetaForceCount - curr_data_db.ReqMetaForceCount);
            }
        }
    }

    private void SetMetaButton()
    {
        OnButton.SetActive(!(_userHaveMetaforce == 0));
        OffButton.SetActive(_userHaveMetaforce == 0);
    }
    /// <summary>
    /// Records the skill type and maps it to the item whose inventory stack count is the owned
    /// amount. SetMetaButton and SetNeedExp rely on that count. A type outside the four cases reads
    /// item id 0.
    /// </summary>
    void SetMetaForceIcon(NetworkData.MetaForceInfo data_db, GDE_MetaForceSkill type)
    {
        int serialId = 0;
        
        meta_force_type = type;
        switch (meta_force_type)
        {
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Consentration://집중력
                serialId = 70102;
                _selectMetaforeType = data_db.serial;
                break;
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Strength://강인함
                serialId = 70104;
                _selectMetaforeType = data_db.serial;
                break;
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Detail://자세함
                serialId = 70103;
                _selectMetaforeType = data_db.serial;
                break;
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Agility://민첩함
                serialId = 70101;
                _selectMetaforeType = data_db.serial;
                break;
        }
        _userHaveMetaforce = PlayerData.gPlayerData.Inven_FindItemStackCount(serialId);

        nowMetaforceCount.text = string.Format(Localization.Get("META_METAOWN_EA"), _userHaveMetaforce);
    }

    void SetDesc(NetworkData.MetaForceInfo data_db, GDS_ClientDefine.GDS_MetaForce data, GDS_ClientDefine.GDS_MetaForceLevel data_level)
    {
        titleLabel.text = string.Format("{0}!", GetMetaForceName(data.MetaForceSkillType));

        string value = string.Format("{0}{1}{2}", "[FE9C00]", CalcValue(data, data_level), "[-]");

        nowSkillDescLabel.text = string.Format(GetMetaForceDesc(data.MetaForceSkillType), value);
    }

    /// <summary>
    /// Stat at a level is DefaultValue plus FormulaParam per level, e.g. 10 + 2 × 5 = 20 at level
    /// 5. If either argument is null it returns 0, not DefaultValue.
    /// </summary>
    int CalcValue(GDS_ClientDefine.GDS_MetaForce data_db, GDS_ClientDefine.GDS_MetaForceLevel data_level)
    {
        if (data_db == null && data_level == null)
        {
            return 0;
        }
        else if (data_db != null && data_level != null)
        {
            return data_db.DefaultValue + (data_db.FormulaParam * data_level.Lv);
        }
        return 0;        
    }

    /// <summary>
    /// A null level row counts as level 0. A level equal to MAXLEVEL shows MAX in place of the
    /// number and sets bIsMaxLevel for the later calls.
    /// </summary>
    void SetNowDesc(NetworkData.MetaForceInfo data_db, GDS_ClientDefine.GDS_MetaForce data, GDS_ClientDefine.GDS_MetaForceLevel data_level)
    {
        string level = string.Empty;
        if (data_level == null)
        {
            level = "0";
            bIsMaxLevel = false;
        }
        else
        {
            level = data_level.Lv.ToString();
            if (data_level.Lv == MAXLEVEL)
            {
                level = string.Format("{0}{1}{2}", "[FF0000]", "MAX", "[-]");

                bIsMaxLevel = true;
            }
            else
            {
                bIsMaxLevel = false;
            }
        }
        nowSkillTitle.text = string.Format("{0}{1} Lv.{2}{3}", "[FE9C00]", GetMetaForceName(data.MetaForceSkillType), level, "[-]");


        string value = string.Format("{0}{1}{2}", "[FE9C00]", CalcValue(data, data_level), "[-]");
 
        nowSkillLabel.text = string.Format("{0} {1}", GetMetaForceDescBottom(data.MetaForceSkillType), value);
    }

    void SetNextDesc(NetworkData.MetaForceInfo data_db, GDS_ClientDefine.GDS_MetaForce data, GDS_ClientDefine.GDS_MetaForceLevel data_level)
    {
        nextSkillLabel.gameObject.SetActive(!bIsMaxLevel);
        nextSkillTitle.gameObject.SetActive(!bIsMaxLevel);
        btnMetaforce.SetActive(!bIsMaxLevel);
        maxLabelObject.SetActive(bIsMaxLevel);

        nextSkillTitle.text = string.Format("{0}{1} Lv.{2}{3}", "[00B3FE]", GetMetaForceName(data.MetaForceSkillType), data_level.Lv, "[-]");

        string value = string.Format("{0}{1}{2}", "[00B3FE]", CalcValue(data, data_level), "[-]");

        nextSkillLabel.text = string.Format("{0} {1}", GetMetaForceDescBottom(data.MetaForceSkillType), value);
    }  

    string GetMetaForceName(GDE_MetaForceSkill type)
    {
        switch (type)
        {
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Consentration:
                return Localization.Get("NAME_METASTAT_CONSENTRATION");
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Strength:
                return Localization.Get("NAME_METASTAT_STRENGTH");
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Detail:
                return Localization.Get("NAME_METASTAT_DETAIL");
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Agility:
                return Localization.Get("NAME_METASTAT_AGILITY");
        }
        return string.Empty;
    }

    string GetMetaForceDesc(GDE_MetaForceSkill type)
    {
        switch (type)
        {
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Consentration:
                return Localization.Get("NAME_METAEXPLAIN_1");
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Strength:
                return Localization.Get("NAME_METAEXPLAIN_2");
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Detail:
                return Localization.Get("NAME_METAEXPLAIN_3");
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Agility:
                return Localization.Get("NAME_METAEXPLAIN_4");
        }
        return string.Empty;
    }

    string GetMetaForceDescBottom(GDE_MetaForceSkill type)
    {
        switch (type)
        {
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Consentration:
                return Localization.Get("NAME_METASTAT_MAXST");
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Strength:
                return Localization.Get("NAME_METASTAT_MAXHP");
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Detail:
                return Localization.Get("NAME_METASTAT_ATK");
            case GDE_MetaForceSkill.GDE_MetaForceSkill_Agility:
                return Localization.Get("NAME_METASTAT_DEFENCE");
        }
        return string.Empty;
    }

    void SetLabelExp(long now_exp, long req_exp)
    {
        gaugeLabel.text = string.Format("{0}/{1}{2}{3}", now_exp, "[00B3FE]", req_exp, "[-]");
    }

    /// <summary>
    /// Sets the bar to the current ratio, capped at 1, and plans the request. It sends the smaller
    /// of the owned count and the items still needed, and moves the target by that share. Example:
    /// now 3, required 10, owned 4 gives v 0.3, 4 sent and target 0.7. With 20 owned, 7 are sent
    /// and the target is 1.0.
    /// </summary>
    void SetNeedExp(long now_exp, long req_exp)
    {
        float v = (float)now_exp / (float)req_exp;
        lNowExp = now_exp;
        lReqExp = req_exp;
        v = v > 1f ? 1f : v;

        long aa = _userHaveMetaforce;
        long bb = req_exp - now_exp;
        
        if (aa >= bb)
        {
            fNextValue = ((float)bb / (float)req_exp) + v;
            _sendMetaforceCount = (int)bb;     
        }
        else if (aa < bb)
        {
            fNextValue = ((float)aa / (float)req_exp) + v;
            _sendMetaforceCount = (int)aa;
        }

        fNextCurValue = v;

        gaugeLabel.text = string.Format("{0}/{1}{2}{3}", now_exp, "[00B3FE]", req_exp, "[-]");
        
        gauge.GetComponent<UIProgressBar>().value = v;
    }

    void SetExp(long now_exp, long req_exp)
    {
        float v = (float)now_exp / (float)req_exp;
        v = v > 1f ? 1f : v;

        fNextValue = 1f;
        fNextCurValue = v;

        gaugeLabel.text = string.Format("{0}/{1}{2}{3}", now_exp, "[00B3FE]", req_exp, "[-]");
    }

    /// <summary>
    /// The coin sound plays even if the click is ignored. A running tab bar means a request is
    /// already in flight. Otherwise the panel is locked and _sendMetaforceCount items are requested
    /// for this skill; the gauge waits for SetProgressReady.
    /// </summary>
    public void OnNotifyLearnClickEvent()
    {
        //서버는 학습시킴 -> 일단 갱신 대기. 
         if (MonoSingleton<AudioClipManager>.instance != null)
                MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Coin_clip);

        if (uiMeta.char_tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;
        ButtonStateRun();

         LobbyManager.GetInstance().GetProtocolHandler().Send_LevelUpMetaForce(meta_force_data.serial, _sendMetaforceCount);
    }

    public void SetProgressReady()
    {
        bProgressReady = true;
    }

    void ButtonStateRun()
    {
        uiMeta.char_tabs.nowState = UI_TabButtonS.AnimationState.Run;

        SetButtonState(UI_TabButtonS.AnimationState.Run);
    }

    /// <summary>
    /// Reloads the window before releasing the lock, so the buttons reflect the refreshed owned
    /// count.
    /// </summary>
    void ButtonStateReady()
    {
        uiMeta.Refresh();

        bProgressReady = false;

        uiMeta.char_tabs.nowState = UI_TabButtonS.AnimationState.Ready;

        SetButtonState(UI_TabButtonS.AnimationState.Ready);   
    }

    /// <summary>
    /// Run always shows the off button, whatever the owned count.
    /// </summary>
    void SetButtonState(UI_TabButtonS.AnimationState state)
    {
        switch (state)
        {
            case UI_TabButtonS.AnimationState.Ready:
                OnButton.SetActive(!(_userHaveMetaforce == 0));
                OffButton.SetActive(_userHaveMetaforce == 0);
                break;
            case UI_TabButtonS.AnimationState.Run:
                OnButton.SetActive(false);
                OffButton.SetActive(true);
                break;
        }
    }
}
