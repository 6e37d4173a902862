/*
 * Shows one party member's result slot. InitCharSlot loads the character in slot iSlot, sets its
 * class image and name, hides the icons, sets the widget to zero alpha and draws the gauge at zero
 * gain. After the given delay, Update plays the object's own tweens. Once those are all stopped,
 * it fills the level gauge over two seconds by passing a growing share of the gained experience to
 * SetCharLvGauge. Each rise in the shown level calls PlayLvUpIcon, and finished icon tweens call
 * back to hide their icon.
 */
using UnityEngine;

public class UI_StageResult_Reward_CharInfo : MonoBehaviour 
{
    public UISprite CharImg;
    public UISlider LvSlider;
    public UILabel LvPercent;
    public UILabel Lv; 
    
    public UILabel Name;
    public int iSlot;

    public GameObject Icon_LvUp;
    public GameObject Icon_LvUpLight;
    public GameObject Icon_Sk;
    public GameObject Icon_Cb;

    UITweener[] TweenForThisObject;
    UITweener[] Icon_LvUp_Tween;
    UITweener[] Icon_Sk_Tween;
    UITweener[] Icon_Cb_Tween;

    private bool _bActive;
    /// <summary>
    /// The large start value keeps Update from opening the slot before InitCharSlot sets the real
    /// delay.
    /// </summary>
    private float _DelayTime = 100000;

    private GDE_ClassType CType;
    private int _CharCurExp;
    /// <summary>
    /// prevLv is the last level shown, so each rise fires the icons once. totalLv is the level
    /// after the whole gain and selects the keep-alpha curve for the final level.
    /// </summary>
    private int prevLv;
    private int totalLv;
    private bool _OpenAni = false;

    /// <summary>
    /// _GainExp is the full experience to add. _TeamMaxLv is the level limit passed to
    /// SetCharLvGauge.
    /// </summary>
    float _GainExp;
    int _TeamMaxLv;

    float fCurrentTime = 0f;

    [SerializeField] AnimationCurve CuvForBlickAlpha;
    [SerializeField] AnimationCurve CuvForKeepAlpha;

    EventDelegate.Callback _callBackLvUP;
    EventDelegate.Callback _callBackSkillUP;
    EventDelegate.Callback _callBackComboUP;

	void Start () 
    {	
	}
	
	void Update () 
    {
        _DelayTime -= Time.deltaTime;
        if(_DelayTime < 0 && _OpenAni == false)
        {
            gameObject.SetActive(true);
            StartOpenAni();
            _OpenAni = true;
        }

        // Returns early while any tween on this object is still enabled, so the gauge starts
        // filling only after the open animation ends.
        if (_OpenAni)
        {
            if(TweenForThisObject != null)
            {
                foreach(var item in TweenForThisObject)
                {
                    if(item.enabled == true)
                        return;
                }
            }

            fCurrentTime += Time.deltaTime;

            // Example: 1 s into the 2 s fill with 300 gained experience passes 150. The clamp
            // holds the value at 300 afterwards.
            float fRatio = Mathf.Clamp01(fCurrentTime / 2.0f);
            int iExpGain = Mathf.RoundToInt(_GainExp * fRatio);

            SetCharLvGauge(iExpGain, _TeamMaxLv);            
        }
	}

    /// <summary>
    /// A slot with no character is marked inactive and hidden, so SetCharLvGauge ignores it. prevLv
    /// and totalLv are the levels before and after the whole gain.
    /// </summary>
    public void InitCharSlot(float delay, float GainExp, int TeamLv)
    {
        NetworkData.CharacterInfo Info = PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot(iSlot);
        if (Info == null)
        {
            _CharCurExp = 0;

            _bActive = false;
            gameObject.SetActive(false);
            return;
        }

        CType = (GDE_ClassType)Info.CharacterID;
        _CharCurExp = Info.Exp;

        prevLv = GameDB.GetInstance().CalculatePlayerLevel(_CharCurExp);
        totalLv = GameDB.GetInstance().CalculatePlayerLevel(_CharCurExp + (int)GainExp);

        SetCharImg();

        _bActive = true;

        Icon_LvUpLight.SetActive(false);
        Icon_LvUp.SetActive(false);
        Icon_LvUp_Tween = Icon_LvUp.GetComponentsInChildren<UITweener>(true);

        Icon_Sk.SetActive(false);
        Icon_Sk_Tween = Icon_Sk.GetComponentsInChildren<UITweener>(true);

        Icon_Cb.SetActive(false);
        Icon_Cb_Tween = Icon_Cb.GetComponentsInChildren<UITweener>(true);


        if (Name)
        {
            Name.text = UI_Helper.GetUIText_Class((GDE_ClassType)Info.CharacterID);
        }

        gameObject.SetActive(true);

        _DelayTime = delay;
        _GainExp = GainExp;
        _TeamMaxLv = TeamLv;

        // Alpha starts at zero so the slot is invisible until its open tweens play.
        UIWidget w = GetComponent<UIWidget>();
        if (w)
        {
            w.alpha = 0;
        }

        InitCallBack();

        SetCharLvGauge(0, _TeamMaxLv);
    }

    /// <summary>
    /// Adds iExp to the stored experience. Below a limit of 60, the experience is held at one less
    /// than the requirement for the limit and the text reads LIMITED. The bar ratio uses the
    /// requirements for CurrLv-1 and CurrLv: values of 200 and 500 with 350 experience give 0.5 and
    /// 50.0%. From level 60 upward, the bar is full and reads MAX.
    /// </summary>
    public void SetCharLvGauge(int iExp, int lvLimit)
    {
        if (_bActive == false)
            return;

        int iCurrentExp = _CharCurExp + iExp;

        bool LimitedChar = (lvLimit < 60);
        if (LimitedChar)
        {
            int iLvLimitReqExp = GameDB.GetInstance().GetPlayerReqExp(lvLimit) - 1;
            LimitedChar = (iCurrentExp >= iLvLimitReqExp);
            if (LimitedChar)
            {
                // 미리 계산해둔 lv에 도달했으면: 해당 조건의 exp만 채우기
                iCurrentExp = iLvLimitReqExp;
            }
        }

        int CurrLv = GameDB.GetInstance().CalculatePlayerLevel(iCurrentExp);

        int iCurrLvReqExp = GameDB.GetInstance().GetPlayerReqExp(CurrLv - 1);
        int iNextLvReqExp = GameDB.GetInstance().GetPlayerReqExp(CurrLv);

        if (CurrLv < 60)
        {
            float ratio = (float)(iCurrentExp - iCurrLvReqExp) / (float)(iNextLvReqExp - iCurrLvReqExp);

            LvSlider.value = ratio;
            LvPercent.text = (LimitedChar) ? "LIMITED" : string.Format("{0:F1}%", (ratio * 100f));
        }
        else
        {
            LvSlider.value = 1f;
            LvPercent.text = "MAX";
        }

        // Fires the icons once for each new level reached during the fill.
        if (prevLv < CurrLv)
        {
            prevLv = CurrLv;

            PlayLvUpIcon(CurrLv);
        }

        Lv.text = string.Format("Lv.{0}", CurrLv);
    }

    private void SetCharImg()
    {
        if (CharImg)
        {
            if (CType == GDE_ClassType.GDE_Class_Striker)
            {
                CharImg.spriteName = "Profile_Class_1";
            }
            else if (CType == GDE_ClassType.GDE_Class_Giantic)
            {
                CharImg.spriteName = "Profile_Class_2";
            }
            else if (CType == GDE_ClassType.GDE_Class_Shooter)
            {
                CharImg.spriteName = "Profile_Class_3";
            }
        }
    }

    /// <summary>
    /// The level-up icon's tweens start 0.6 s apart. The combo tweens share the next delay, and the
    /// skill tweens use the delay after that. The keep curve goes to the last icon shown at the
    /// final level and the blink curve to the rest. For example, with no new combo or skill at
    /// totalLv, the level-up icon keeps.
    /// </summary>
    private void PlayLvUpIcon(int currLv)
    {
        Icon_LvUpLight.SetActive(true);

        Icon_Cb.SetActive(false);
        Icon_Sk.SetActive(false);

        if (Icon_LvUp.activeSelf == false)
        {
            Icon_LvUp.SetActive(true);
        }

        bool bNewCombo = (GameDB.GetInstance().FindComboList_ByLv(CType, currLv) != null);
        bool bNewSkill = (GameDB.GetInstance().FindActiveSkillList_ByLv(CType, currLv) != null);

        float DelayPlus = 0;

        foreach (var item in Icon_LvUp_Tween)
        {
            if (item is TweenAlpha)
            {
                item.animationCurve = (bNewCombo == false && bNewSkill == false && totalLv == currLv) ? CuvForKeepAlpha : CuvForBlickAlpha;                
            }

            item.delay = DelayPlus;

            item.ResetToBeginning();
            item.PlayForward();

            item.AddOnFinished(_callBackLvUP);
            DelayPlus += 0.6f;
        }

        // 새 콤보가 있는 경우.
        if (bNewCombo)
        {
            if (Icon_Cb.activeSelf == false)
            {
                Icon_Cb.SetActive(true);
            }

            foreach (var item in Icon_Cb_Tween)
            {
                if (item is TweenAlpha)
                {
                    item.animationCurve = (bNewSkill == false && totalLv == currLv) ? CuvForKeepAlpha : CuvForBlickAlpha;
                }

                item.delay = DelayPlus;

                item.ResetToBeginning();
                item.PlayForward();
                item.AddOnFinished(_callBackComboUP);
            }

            DelayPlus += 0.6f;
        }

        // 새 액션 스킬이 있는 경우.
        if (bNewSkill)
        {
            if (Icon_Sk.activeSelf == false)
            {
                Icon_Sk.SetActive(true);
            }

            foreach (var item in Icon_Sk_Tween)
            {
                if (item is TweenAlpha)
                {
                    item.animationCurve = (totalLv == currLv) ? CuvForKeepAlpha : CuvForBlickAlpha;
                }

                item.delay = DelayPlus;

                item.ResetToBeginning();
                item.PlayForward();
                
                item.AddOnFinished(_callBackSkillUP);
            }
        }
    }

    /// <summary>
    /// Open tweens are offset by slot: slot 2 starts iSlot × 0.3 = 0.6 s after slot 0.
    /// </summary>
    public void StartOpenAni()
    {
        TweenForThisObject = this.GetComponents<UITweener>();

        foreach(var item in TweenForThisObject)
        {
            item.delay = iSlot * 0.3f;
            item.enabled = true;            
            item.PlayForward();
        }
    }

    /// <summary>
    /// Finish callbacks for the three icons: each hides its icon and clears its stored delegate.
    /// </summary>
    private void DeactiveLvup()
    {
        Icon_LvUp.SetActive(false);

        _callBackLvUP = null;
    }

    private void DeactiveSkillUp()
    {
        Icon_Sk.SetActive(false);

        _callBackSkillUP = null;
    }

    private void DeactiveComboUp()
    {
        Icon_Cb.SetActive(false);

        _callBackComboUP = null;
    }

    /// <summary>
    /// Creates the three finish delegates. InitCharSlot calls this before its first gauge draw, so
    /// PlayLvUpIcon has them to register.
    /// </summary>
    private void InitCallBack()
    {
        _callBackLvUP = new EventDelegate.Callback(DeactiveLvup);
        _callBackSkillUP = new EventDelegate.Callback(DeactiveSkillUp);
        _callBackComboUP = new EventDelegate.Callback(DeactiveComboUp);
    }
}
