/*
 * Shared combo behavior registered under the Combat_Begin state ID, unchanged.
 */
using UnityEngine;

public class PlayerStateCombo_Striker:PlayerStateComboBase
{
    public PlayerStateCombo_Striker(FSMSystem<Character> Machine)
        : base(Machine)
    {
        ID = StateID.eStateID_Player_Combat_Begin;
    }

}
