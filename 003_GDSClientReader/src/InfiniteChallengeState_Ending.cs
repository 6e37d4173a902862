/*
 * Final state of the infinite challenge machine. Entering it ends game statistics and then opens
 * the reward screen, while exit and update only defer to the base state.
 */
using UnityEngine;

public class InfiniteChallengeState_Ending<T> : InfiniteChallengeState_Base<T>
{
    public InfiniteChallengeState_Ending(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_InfiniteChallenge_Ending;
    }

    public override void OnEnter()
    {
        base.OnEnter();

        GameController.GetInstance().gameStatDataManager.GameEnd();
        ShowResult();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    private void ShowResult()
    {
        GameController.GetInstance().OpenIFCReward();
    }

}
