/*
 * Shared combo behavior registered under the Combat_Begin state ID, unchanged.
 */
using UnityEngine;

public class PlayerStateCombo_Heavy:PlayerStateComboBase
{
    public PlayerStateCombo_Heavy(FSMSystem<Character> Machine)
        : base(Machine)
    {
        ID = StateID.eStateID_Player_Combat_Begin;
    }
}
