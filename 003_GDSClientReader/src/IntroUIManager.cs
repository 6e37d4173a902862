/*
 * Runs the intro screens through a UIFSM. Awake builds the machine with one state per intro panel
 * and starts it at state 0. Update ticks the machine once per frame, and each state shows its own
 * panel and asks the machine for the next one. Start sets the localization language from the saved
 * setting, or on first run picks one and saves it. Reset hides every panel and returns the machine
 * to state 0.
 */
using UnityEngine;

public class IntroUIManager : MonoBehaviour
{
    public enum UIState
    {
        FenretoLogo,
        FenretoTerms,
        MistTitle,
        MistTitleTouch,
        MistResorceDownload,
        MistAccountCertification,
        MistStart,
    }

    public bool bDebugMode;

    public UILabel m_Debug;

    public GameObject m_goFenretoLogo;
    public GameObject m_goFenretoTerms;
    public GameObject m_goMistTitle;
    public GameObject m_goMistTitleTouch;
    public GameObject m_goMistResorceDownload;
    public GameObject m_goMistAccountCertification;
    public GameObject m_goMistStart;

    protected UIFSM _FSM;

    private void Awake()
    {
        MakeFSM();
    }

    protected void MakeFSM()
    {
        // Each state gets the shared machine and its panel, and each state's constructor supplies
        // the numeric ID that SetNextState uses.
        this._FSM = new UIFSM(base.gameObject);
        this._FSM.AddState(new UI_Intro_State_FenretoLogo(this._FSM, this.m_goFenretoLogo));
        this._FSM.AddState(new UI_Intro_State_FenretoTerms(this._FSM, this.m_goFenretoTerms));
        this._FSM.AddState(new UI_Intro_State_MistTitle(this._FSM, this.m_goMistTitle));
        this._FSM.AddState(new UI_Intro_State_MistTitleTouch(this._FSM, this.m_goMistTitleTouch));
        this._FSM.AddState(new UI_Intro_State_MistResorceDownload(this._FSM, this.m_goMistResorceDownload));
        this._FSM.AddState(new UI_Intro_State_MistAccountCertification(this._FSM, this.m_goMistAccountCertification));
        this._FSM.AddState(new UI_Intro_State_MistStart(this._FSM, this.m_goMistStart));
        // 0 is the ID that UI_Intro_State_FenretoLogo passes to its base, so the intro opens on
        // the logo state.
        this._FSM.Initialize(0);
    }

    public void Reset()
    {
        m_goFenretoLogo.SetActive(false);
        m_goFenretoTerms.SetActive(false);
        m_goMistTitle.SetActive(false);
        m_goMistTitleTouch.SetActive(false);
        m_goMistResorceDownload.SetActive(false);
        m_goMistAccountCertification.SetActive(false);
        m_goMistStart.SetActive(false);

        // All panels are hidden before the switch, so nothing from the interrupted state stays on
        // screen.
        _FSM.SetNextState(0);
    }

    private void Start()
    {
        InitLanguage();
    }

    private void InitLanguage()
    {
        // On first run the code from UI_Helper becomes the active Localization language, by its
        // enum name, and is also saved. Later runs only restore the saved language.
        if (MonoSingleton<LocalDataManager>.instance.Language_Has() == false)
        {
            UI_AccountInfo_Language.LanguageCode LanguageCode = UI_Helper.GetGameLanguageCode();
            Localization.language = LanguageCode.ToString(); ;

            MonoSingleton<LocalDataManager>.instance.Language_Set(LanguageCode);
        }
        else
        {
            //Current Language
            Localization.language = UI_Helper.GetLanguageName(MonoSingleton<LocalDataManager>.instance.Language_Get());
        }
    }

    private void Update()
    {
        this.Debugging();
        _FSM.Update();
    }

    private void Debugging()
    {
    }
}
