/*
 * Combo states for AI control. Both register under the ComboForAI ID and set _IsAICombo, so the
 * base chains steps into ComboForAI only while enemies are near.
 */
using UnityEngine;

public class PlayerStateCombo_ForAI:PlayerStateComboBase
{
    public PlayerStateCombo_ForAI(FSMSystem<Character> Machine)
        : base(Machine)
    {
        ID = StateID.eStateID_Player_ComboForAI;
        _IsAICombo = true;
    }
}

public class PlayerStateCombo_Heavy_ForAI:PlayerStateCombo_ForAI
{
    public PlayerStateCombo_Heavy_ForAI(FSMSystem<Character> Machine)
        : base(Machine)
    {
        ID = StateID.eStateID_Player_ComboForAI;
    }
}
