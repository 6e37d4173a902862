/*
 * Drives the combo counter and the execution pop-ups during combat. Each StartComboUIAni call
 * counts one more hit, and a hit landing within 3 s of the previous one keeps the combo alive.
 * Update sets the count back to zero once 3 s pass without a hit. On every hit the combo animation
 * is switched off and back on a frame later so it restarts. When the count equals one of four
 * thresholds read from GameDB, a rating badge and its sound are shown.
 */
using UnityEngine;
using System.Collections;

public class UI_Combat_AniEffect : MonoBehaviour
{
    public GameObject ComboAni;
    public UILabel ComboLabel;
    public GameObject ExecutionAni;
    public GameObject Execution_BossAni;

    private int ComboCount = 0;
    private float ComboContinueTime = 3.0f;
    private float ExecutionWaitTiem = 1.0f;

    public GameObject ComboGood;
    public GameObject ComboNice;
    public GameObject ComboGreat;
    public GameObject ComboFantasitc;

    void Start()
    {

    }

    void Update()
    {
        ComboContinueTime -= Time.deltaTime;

        // Only the count is reset here; the combo animation and label stay as they were until the
        // next hit or Close.
        if (ComboCount != 0 && ComboContinueTime < 0)
        {
            ComboCount = 0;
        }
    }
    /// <summary>
    /// Hides every animation and badge but leaves the combo count and timer unchanged.
    /// </summary>
    public void Close()
    {
        ComboAni.SetActive(false);
        ExecutionAni.SetActive(false);
        Execution_BossAni.SetActive(false);
        ComboGood.SetActive(false);
        ComboNice.SetActive(false);
        ComboGreat.SetActive(false);
        ComboFantasitc.SetActive(false);
    }

    public void StartComboUIAni()
    {
        ComboContinueTime = 3.0f;
        ComboCount++;
        ComboLabel.text = ComboCount.ToString();
        ComboGood.SetActive(false);
        ComboNice.SetActive(false);
        ComboGreat.SetActive(false);
        ComboFantasitc.SetActive(false);
        ComboAni.SetActive(false);

        StartCoroutine(ComboActive());
    }

    public void StartExcutionUIAni()
    {
        ExecutionAni.SetActive(false);
        StartCoroutine(ExecutionActive());
    }

    public void StartExcutionBossUIAni()
    {
        Execution_BossAni.SetActive(false);
        StartCoroutine(ExecutionBossActive());
    }

    private IEnumerator ComboActive()
    {
        yield return null;

        ComboAni.SetActive(true);

        // The thresholds are checked for equality in order, so a badge shows only on the exact hit
        // that reaches it. If two thresholds held the same value, only the first would match.
        if (ComboCount == GameDB.GetInstance().FindConstance("ComboMessageCount1"))
        {
            ComboGood.SetActive(true);
            comboEffSound(AudioClipManager.eEffectAudioClip.Nice_good_clip);
        }
        else if (ComboCount == GameDB.GetInstance().FindConstance("ComboMessageCount2"))
        {
            ComboNice.SetActive(true);
            comboEffSound(AudioClipManager.eEffectAudioClip.Nice_good_clip);
        }
        else if (ComboCount == GameDB.GetInstance().FindConstance("ComboMessageCount3"))
        {
            ComboGreat.SetActive(true);
            comboEffSound(AudioClipManager.eEffectAudioClip.Great_clip);
        }
        else if (ComboCount == GameDB.GetInstance().FindConstance("ComboMessageCount4"))
        {
            ComboFantasitc.SetActive(true);
            comboEffSound(AudioClipManager.eEffectAudioClip.Fantastic_clip);
        }
    }

    private IEnumerator ExecutionActive()
    {
        yield return null;

        ExecutionAni.SetActive(true);
    }

    private IEnumerator ExecutionBossActive()
    {
        yield return null;

        Execution_BossAni.SetActive(true);
    }

    private void comboEffSound(AudioClipManager.eEffectAudioClip _clip)
    {
        if(MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
        }
    }
}
