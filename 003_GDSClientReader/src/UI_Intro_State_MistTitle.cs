/*
 * Intro state with ID 2. It shows and initializes the UI_MistTitle panel on entry and hides it on
 * exit. The panel's callback moves the machine to state ID 5.
 */
using UnityEngine;

public class UI_Intro_State_MistTitle : UI_Intro_State_Base
{
    private UI_MistTitle m_MistTitle;

    public UI_Intro_State_MistTitle(UIFSM Machine, GameObject Obj) : base(Machine, 2)
    {
        this.m_MistTitle = Obj.GetComponent<UI_MistTitle>();
        if (this.m_MistTitle == null)
        {
            Debug.LogError("UI_Intro_State_MistTitle :: m_MistTitle is NULL");
            return;
        }
        this.m_MistTitle.SetCallback(new EventDelegate.Callback(this.GoNextState));
    }

    public override void OnEnter()
    {
        this.m_MistTitle.gameObject.SetActive(true);
        this.m_MistTitle.Init();
    }

    public override void OnUpdate()
    {
    }

    public override void OnExit()
    {
        this.m_MistTitle.gameObject.SetActive(false);
    }

    public void GoNextState()
    {
        // 5 is the value of MistAccountCertification in IntroUIManager.UIState.
        this._Machine.SetNextState(5);
    }
}
