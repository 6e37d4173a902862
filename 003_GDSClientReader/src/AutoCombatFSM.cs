/*
 * Auto-combat AI wrapper: MakeFSM registers six states and starts the machine in Ready. Destroy
 * only clears the unit through the base, so unlike the ambush and net-player wrappers it does not
 * ask PlayerController to destroy the unit.
 */
using UnityEngine;

public class AutoCombatFSM : AIFSM
{
    public AutoCombatFSM() : base() { }

    public override void Destroy()
    {
        base.Destroy();
    }
	protected override void MakeFSM()
    {
        UnityFSMSystem = new FSMSystem<Character>(null);

        if (UnityFSMSystem != null)
        {
            AddState(new AutoCombat_Ready(UnityFSMSystem));
            AddState(new AutoCombat_Run(UnityFSMSystem));
            AddState(new AutoCombat_CombatNew(UnityFSMSystem));
            AddState(new AutoCombat_Combo(UnityFSMSystem));
            AddState(new AutoCombat_Skill(UnityFSMSystem));
            AddState(new AutoCombat_Chase(UnityFSMSystem));

            UnityFSMSystem.Initialize(StateID.eStateID_AutoCombat_Ready);
        }
	}
}
