/*
 * Queues combat result banners for combo success, execution and air strike, and shows each one 0.4
 * s after it is requested. The public AddMessage methods only add an entry to the pending list.
 * Update counts the delays down and hands due entries to the private methods, which spawn the
 * banner prefab under this panel, schedule its destruction and play its sound. Execution and air
 * strike also spawn a delayed digit animation under OverPanel showing the count, capped at 9.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UI_CombatSuccessPanel : MonoBehaviour
{
    public GameObject OverPanel;
    public GameObject Prefab_ComboSuccessAnimUI;
    public GameObject Prefab_KnockbackAnimUI;
    public GameObject Prefab_KnockbackCountAnimUI;
    public GameObject Prefab_ExcutionAnimUI;
    public GameObject Prefab_ExcutionNumAnimUI;
    public GameObject Prefab_AirStrikeAnimUI;
    public GameObject Prefab_AirStrikeNumAnimUI;   

    //------------------------
    // InternalVariables

    private GameObject _ComboSucessSpriteAnim;
    private GameObject _KnockBackSpriteAnim;
    private GameObject _ExcutionSpriteAnim;
    private GameObject _AirStrikeSpriteAnim;

    //------------------------
    // 애니메이션 출력 대기열
    public enum ResultMessageType
    {
        None,
        ComboSuccess,
        Excution,
        AirStriker
    }

    /// <summary>
    /// One pending banner: its type, the count to display, and the seconds left before it is shown,
    /// always starting at 0.4.
    /// </summary>
    class AddMessageInfo
    {
        public float RemainTime = 0.0f;
        public ResultMessageType MsgType = ResultMessageType.ComboSuccess;
        public int AffectCount = 0;

        public AddMessageInfo(ResultMessageType type, int nAffectC)
        {
            MsgType = type;
            AffectCount = nAffectC;
            RemainTime = 0.4f;
        }
    }

    List<AddMessageInfo> _MessgePendingQueue = new List<AddMessageInfo>();
    /// <summary>
    /// Reused each frame to hold entries that came due, so they can be shown after the pending list
    /// has been changed.
    /// </summary>
    List<AddMessageInfo> _TempQueue = new List<AddMessageInfo>();

    void Update()
    {
        _TempQueue.Clear();

        // Walking backwards lets RemoveAt drop an entry without skipping the next one. It also
        // means entries due in the same frame are shown in reverse order of being added. If A then
        // B were queued in one frame, B appears first.
        for(int qNum = _MessgePendingQueue.Count - 1; qNum >= 0; qNum--)
        {
            _MessgePendingQueue[qNum].RemainTime = _MessgePendingQueue[qNum].RemainTime - Time.deltaTime;

            if(_MessgePendingQueue[qNum].RemainTime <= 0.0f)
            {
                _TempQueue.Add(_MessgePendingQueue[qNum]);
                _MessgePendingQueue.RemoveAt(qNum);
            }
        }

        for (int qNum = 0; qNum < _TempQueue.Count; qNum++)
        {
            // Each entry is shown by the method that matches its type once its delay ends.
            if(_TempQueue[qNum].MsgType == ResultMessageType.ComboSuccess)
            {
                _AddMessage_ComboSuccess(_TempQueue[qNum].AffectCount);
            }
            else if(_TempQueue[qNum].MsgType == ResultMessageType.Excution)
            {
                _AddMessage_Excution(_TempQueue[qNum].AffectCount);
            }
            else if(_TempQueue[qNum].MsgType == ResultMessageType.AirStriker)
            {
                _AddMessage_AirStrike(_TempQueue[qNum].AffectCount);
            }
        }
    }

    //==============================
    // API
    public void AddMessage_ComboSuccess(int nKnockBackCount)
    {
        _MessgePendingQueue.Add(new AddMessageInfo(ResultMessageType.ComboSuccess, nKnockBackCount));
    }

    void _AddMessage_ComboSuccess(int nKnockBackCount)
    {
        GameObject ComboSucessSpriteAnim = Instantiate(Prefab_ComboSuccessAnimUI) as GameObject;

        if (ComboSucessSpriteAnim)
        {
            ComboSucessSpriteAnim.SetActive(true);
            ComboSucessSpriteAnim.transform.parent = this.transform;
            ComboSucessSpriteAnim.transform.localScale = Vector3.one;
            ComboSucessSpriteAnim.transform.localPosition = Vector3.zero;
           
            // Each combo banner is destroyed after 1 s, shorter than the 1.4 s of the counted
            // banners.
            Destroy(ComboSucessSpriteAnim, 1.0f);

            AudioClip cp = GameController.GetInstance().GetGameEffectPrefabMgr().ComboSuccess;

            if(cp != null)
            {
                AudioSource audioC = SoundManager.PlayCappedSFX(cp,cp.name, 1.0f, 1.0f, new Vector3());

                if (audioC != null)
                {                    
                    SoundManagerTools.make2D(ref audioC);
                }
            }
        }
    }

    /// <summary>
    /// Like the other AddMessage methods, this only queues; nothing is drawn until Update finds the
    /// entry due.
    /// </summary>
    public void AddMessage_Excution(int nExcutionCount)
    {
        _MessgePendingQueue.Add(new AddMessageInfo(ResultMessageType.Excution, nExcutionCount));
    }

    void _AddMessage_Excution(int nExcutionCount)
    {
        // A count of zero or less shows nothing: no banner, digit or sound.
        if(nExcutionCount <= 0)
        {
            return;
        }

        GameObject ComboSprite = Instantiate(Prefab_ExcutionAnimUI) as GameObject;

        if (ComboSprite)
        {
            ComboSprite.transform.parent = this.transform;
            ComboSprite.transform.localScale = Vector3.one;
            ComboSprite.transform.localPosition = Vector3.zero;

            Destroy(ComboSprite, 1.4f);

            if (nExcutionCount > 0)
            {
                // Counts of 10 or more are shown as 9, so the prefix is always one digit. For
                // example, a count of 12 becomes "9_".
                if(nExcutionCount >= 10)
                {
                    nExcutionCount = 9;
                }

                StartCoroutine(CreateExcutionNumAnimSprite(nExcutionCount));          
            }

            AudioClip cp = GameController.GetInstance().GetGameEffectPrefabMgr().Excution;

            if(cp != null)
            {
                AudioSource audioC = SoundManager.PlayCappedSFX(cp, cp.name, 1.0f, 1.0f, new Vector3());

                if (audioC != null)
                {
                    SoundManagerTools.make2D(ref audioC);
                }
            }
        }
    }

    /// <summary>
    /// Waits 0.45 s so the digit appears partway through the banner. It then plays the digit frames
    /// selected by the "N_" name prefix for 0.85 s, ending at 1.3 s, just before the 1.4 s banner
    /// is destroyed. The coroutine runs on this component, so if the panel is deactivated during
    /// the wait the digit is never spawned.
    /// </summary>
    public IEnumerator CreateExcutionNumAnimSprite(int nExcutionCount)
    {
        yield return new WaitForSeconds(0.45f);

        GameObject NumAnimSprite = Instantiate(Prefab_ExcutionNumAnimUI) as GameObject;

        if (NumAnimSprite)
        {
            NumAnimSprite.GetComponent<UISpriteAnimation>().namePrefix = string.Format("{0}_", nExcutionCount);

            // Digits go under OverPanel rather than this panel, at a fixed offset beside the
            // banner.
            NumAnimSprite.transform.parent = OverPanel.transform;
            NumAnimSprite.transform.localScale = Vector3.one;
            NumAnimSprite.transform.localPosition = new Vector3(103, 5.42f, 0);

            Destroy(NumAnimSprite, 0.85f);
        }
    }

    public void AddMessage_AirStrike(int nExcutionCount)
    {
        _MessgePendingQueue.Add(new AddMessageInfo(ResultMessageType.AirStriker, nExcutionCount));
    }

    /// <summary>
    /// Same as the execution path but with the air strike prefabs, sound and digit offset; zero or
    /// negative counts still show nothing.
    /// </summary>
    void _AddMessage_AirStrike(int nExcutionCount)
    {
        if (nExcutionCount <= 0)
        {
            return;
        }

        GameObject ComboSprite = Instantiate(Prefab_AirStrikeAnimUI) as GameObject;

        if (ComboSprite)
        {
            ComboSprite.transform.parent = this.transform;
            ComboSprite.transform.localScale = Vector3.one;
            ComboSprite.transform.localPosition = Vector3.zero;

            Destroy(ComboSprite, 1.4f);

            if (nExcutionCount > 0)
            {
                if (nExcutionCount >= 10)
                {
                    nExcutionCount = 9;
                }

                StartCoroutine(CreateAirStrikeNumAnimSprite(nExcutionCount));
            }

            AudioClip cp = GameController.GetInstance().GetGameEffectPrefabMgr().AirStrike;

            if(cp != null)
            {
                AudioSource audioC = SoundManager.PlayCappedSFX(cp, cp.name, 1.0f, 1.0f, new Vector3());

                if (audioC != null)
                {
                    SoundManagerTools.make2D(ref audioC);
                }
            }
        }
    }

    public IEnumerator CreateAirStrikeNumAnimSprite(int nExcutionCount)
    {
        yield return new WaitForSeconds(0.45f);

        GameObject NumAnimSprite = Instantiate(Prefab_AirStrikeNumAnimUI) as GameObject;

        if (NumAnimSprite)
        {
            NumAnimSprite.GetComponent<UISpriteAnimation>().namePrefix = string.Format("{0}_", nExcutionCount);

            NumAnimSprite.transform.parent = OverPanel.transform;
            NumAnimSprite.transform.localScale = Vector3.one;
            // The air strike digit sits at a slightly different offset from the execution digit at
            // (103, 5.42).
            NumAnimSprite.transform.localPosition = new Vector3(100f, 4.25f, 0f);

            Destroy(NumAnimSprite, 0.85f);
        }
    }
    
    public void Precach_UI()
    {

    }
}
