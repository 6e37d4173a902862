/// <summary>
/// Base class for intro states that forwards the machine and state ID.
/// </summary>
public class UI_Intro_State_Base : UIFSMState
{
    public UI_Intro_State_Base(UIFSM Machine, int id) : base(Machine, id)
    {
    }
}
