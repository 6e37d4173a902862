/*
 * Idles the AI for a random time: SetData draws a timer between MinTime and MaxTime, and OnUpdate
 * counts it down by frame time and returns to Ready at zero.
 */
using UnityEngine;

[System.Serializable()]
public class NetPlayerAI_SpaceOutData
{
    public float MinTime =  1f;
    public float MaxTime =  2f;
}

public class NetPlayerAI_SpaceOut : Common_Base
{
    private float fTimer        =   0f;

    public NetPlayerAI_SpaceOut(FSMSystem<Character> Machine ) : base( Machine )
    {
        ID	=	StateID.eStateID_NetPlayerAI_SpaceOut;
    }

    public override void SetData()
    {
        //data
        NetPlayerAIData refData = GetAIData<NetPlayerAIData>();
        fTimer = UnityEngine.Random.Range( refData.data_SpaceOut.MinTime, refData.data_SpaceOut.MaxTime );
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // A negative timer means the countdown already ended, so no further transition is
        // requested.
        if( 0f > fTimer )
            return;

        fTimer      -= Time.deltaTime;

        if( 0f >= fTimer )
        {
            SetNextState(  StateID.eStateID_NetPlayerAI_Ready );
        }
    }
}
