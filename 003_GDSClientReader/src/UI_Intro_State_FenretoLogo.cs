/// <summary>
/// Intro state with ID 0 that plays the logo animation on its panel. Entering shows the panel and
/// starts the animation, and leaving hides it. When the animation ends, its callback moves the
/// machine to state ID 2. If the panel lacks UI_FenretoLogoAnim, the constructor logs an error and
/// registers no end callback.
/// </summary>
public class UI_Intro_State_FenretoLogo : UI_Intro_State_Base
{
    private UI_FenretoLogoAnim m_FenretoLogoAnim;

    public UI_Intro_State_FenretoLogo(UIFSM Machine, UnityEngine.GameObject Obj) : base(Machine, 0)
    {
        this.m_FenretoLogoAnim = Obj.GetComponent<UI_FenretoLogoAnim>();
        if (this.m_FenretoLogoAnim == null)
        {
            UnityEngine.Debug.LogError("UI_Intro_State_FenretoLogo :: UI_FenretoLogoAnim is NULL");
            return;
        }
        this.m_FenretoLogoAnim.SetEndCallback(new EventDelegate.Callback(this.LogoAnim_End));
    }

    public override void OnEnter()
    {
        this.m_FenretoLogoAnim.gameObject.SetActive(true);
        this.m_FenretoLogoAnim.StartLogo();
    }

    public override void OnUpdate()
    {
    }

    public override void OnExit()
    {
        this.m_FenretoLogoAnim.gameObject.SetActive(false);
    }

    public void LogoAnim_End()
    {
        this._Machine.SetNextState(2);
    }
}
