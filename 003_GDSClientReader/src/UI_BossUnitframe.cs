/*
 * Shows the tracked boss's health bar, portrait and percentage label, and fades the whole frame in
 * or out. SetBoss picks the MonsterAI. InitBoss resets the bars, loads the portrait and plays the
 * warning. Update then copies the boss's HP ratio into both sliders every frame. When HP drops,
 * GetHPAlpha and GetThumbAlpha flash the bar and thumb to full alpha and fade them out, each
 * keeping its own baseline ratio. With no boss tracked, Update does nothing.
 */
using UnityEngine;

public class UI_BossUnitframe : MonoBehaviour
{
    public UISlider HP;
    public UISlider Origin_HP;
    public UISprite HP_Thumb;
    public UITexture CharImg;
    public UILabel Text;
    public UI_Animation DetectionBossAni;

    private bool _bDeath = false;
   
    private float HP_MinFillValue = 0.0f;
    private float HP_MaxFillValue = 1.0f;

    private bool DeclineAlpha_forHP = false;
    private bool DeclineAlpha_forThumb = false;

    private float PreHPValue_forHP = 1.0f;   
    private float PreHPValue_forThumb = 1.0f;

    private bool Reset_ThumbAlpha = false;

    public float HP_DeclindSpeed = 4.0f;
    public float Thumb_DeclineSpeed = 5.0f;   
    private float InitOriginHpLength = 0.0f;

    void Start()
    {
        // Hides the frame at once with a zero-length fade; it stays hidden until InitBoss or
        // EnableBossFrame fades it in.
        SetFade(0.0f, 0.0f);
    }

    void SetFade(float dur, float alpah)
    {      
        TweenAlpha.Begin(this.gameObject, dur, alpah);       
    }

    private MonsterAI _Boss = null;

    public void SetBoss(MonsterAI boss, bool died)
    {
        // A death report for a monster other than the tracked one is ignored, so another monster
        // dying cannot clear the frame.
        if (died && _Boss != boss)
        {
            return;
        }

        if (!died)
        {
            _Boss = boss;
        }
        else
        {
            _Boss = null;
        }

        InitBoss();
    }

    public void EnableBossFrame()
    {
        SetFade(0.3f, 1.0f);
    }

    private void InitBoss()
    {
        if (_Boss != null)
        {
            if (HP)
            {
                HP.value = 1.0f;
                Origin_HP.value = 1.0f;
                HP.alpha = 0.0f;
                HP_Thumb.alpha = 0.0f;
            }

            if (CharImg && _Boss != null)
            {
                GDS_ClientDefine.GDS_Monster monster = GameDB.GetInstance().FindMonster(_Boss.GetMonsterID());

                if (monster != null)
                {
                    string szFileName = string.Format("{0}", monster.Icon);
                    Texture tex = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture("UI_BossImage_Combat_" + szFileName);
                    CharImg.mainTexture = tex;
                }
            }

            SetFade(0.3f, 1.0f);

            // Solo raids, and stages without stage info, get no warning animation or sound.
            if (GameController.GetInstance().gameStageMgr.StageInfo != null &&
                GameController.GetInstance().gameStageMgr.StageInfo.DungeonType != GDE_DungeonType.GDE_DungeonType_SoloRaid)
            {
                DetectionBossAni.StartAnimationOnce("Warning_Boss");
                BossWarningSound();
            }
        }
        else
        {
            // Update skips a null boss, so this empty bar and the death label stay as set here
            // while the frame fades out.
            if (HP)
            {  
                HP.value = 0.0f;
            }

            if (Text)
            {
                Text.text = "DEATH";
            }

            SetFade(0.3f, 0.0f);
        }
    }
    
    void Update()
    {
        if (null != _Boss)
        {
            if (HP)
            {
                HP.value = GetCurrentHPRatio();
                Origin_HP.value = GetCurrentHPRatio();

                GetHPAlpha();
                GetThumbAlpha();
            }
        }
    }
    
    /// <summary>
    /// Returns the raw HP ratio and also writes the label on every call. A positive percentage
    /// below 0.1 is raised to 0.1, so a barely alive boss never reads 0.0%. For example, a ratio of
    /// 0.0004 gives 0.04, which is shown as 0.1%, while exactly 0 shows 0.0%.
    /// </summary>
    float GetCurrentHPRatio()
    {
        if (_Boss)
        {           
            float hpRatio =_Boss.GetHPRatio();
            float HPPercent = hpRatio * 100.0f;

            if (HPPercent > 0.0f)
            {
                HPPercent = HPPercent > 0.1f ? HPPercent : 0.1f;
            }

            if (Text)
            {
                Text.text = string.Format("{0:F1}%", HPPercent);
            }

            return hpRatio;
        }       
        
        return 0.0f;
    }

    float GetHPAlpha()
    {
        // PreHPValue_forHP is the ratio at the end of the last flash. The first frame below it
        // sets alpha to 1. Later frames subtract deltaTime times HP_DeclindSpeed, so at the
        // default 4.0 the fade takes about 0.25 s. Further drops during the fade do not restart
        // it. At the end, the current ratio becomes the new baseline.
        if (PreHPValue_forHP > GetCurrentHPRatio())
        {
            if (!DeclineAlpha_forHP)
            {
                HP.alpha = 1.0f;
                DeclineAlpha_forHP = true;
            }
            else
            {
                Reset_ThumbAlpha = true;
                HP.alpha -= Time.deltaTime * HP_DeclindSpeed;

                if(HP.alpha <= 0.0f)
                {
                    HP.alpha = 0.0f;
                    PreHPValue_forHP = GetCurrentHPRatio();
                    DeclineAlpha_forHP = false;
                }
            }
        }
        
        return HP.alpha;
    }

    float GetThumbAlpha()
    {
        if (PreHPValue_forThumb > GetCurrentHPRatio())
        {
            if (!DeclineAlpha_forThumb)
            {
                HP_Thumb.alpha = 1.0f;
                DeclineAlpha_forThumb = true;
            }
            else
            {
                // Nothing in this class sets Reset_ThumbAlpha back to false, so this re-lighting
                // only happens before GetHPAlpha's first fade step.
                if (DeclineAlpha_forHP && !Reset_ThumbAlpha)
                {
                    HP_Thumb.alpha = 1.0f;
                }

                HP_Thumb.alpha -= Time.deltaTime * Thumb_DeclineSpeed;

                if (HP_Thumb.alpha <= 0.0f)
                {
                    HP_Thumb.alpha = 0.0f;
                    PreHPValue_forThumb = GetCurrentHPRatio();
                    DeclineAlpha_forThumb = false;
                }
            }
        }

        return HP_Thumb.alpha;
    }

    void BossWarningSound()
    {
        if(MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.BossWarning_clip);
        }        
    }
}
