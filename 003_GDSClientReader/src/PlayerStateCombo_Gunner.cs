/*
 * Shared combo behavior registered under the Combat_Begin state ID, unchanged.
 */
using UnityEngine;

public class PlayerStateCombo_Gunner:PlayerStateComboBase
{
    public PlayerStateCombo_Gunner(FSMSystem<Character> Machine)
        : base(Machine)
    {
        ID = StateID.eStateID_Player_Combat_Begin;
    }

}
