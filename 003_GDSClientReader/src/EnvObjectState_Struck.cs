/*
 * Hit-reaction state, entered from TakeDemageProcess while the object is still alive. It plays the
 * struck clip once and returns to Stand when the clip passes 0.9 normalized time or stops. On
 * death it switches to Destroy instead.
 */
using UnityEngine;

public class EnvObjectState_Struck : EnvObjectStateBase
{
    private string _AnimationName;
    
    public EnvObjectState_Struck(FSMSystem<EnvObject> Machine) : base(Machine)
    {
         ID = StateID.eStateID_EnvObject_Struck;
    }

    public override void OnEnter()
    {
        base.OnEnter();
        SetAnimationName();
        PlayAniamtion_Play(_AnimationName, false);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        bool bDone = false;

        if(_Owner.CheckDead())
        {
            SetNextState(StateID.eStateID_EnvObject_Destroy);
            return;
        }

        if(IsPlayingAnim())
        {
            float fAnimTime = GetAnimTime();
            if(fAnimTime > 0.9f)
            {
                bDone = true;
            }
        }
        else
        {
            // A stopped or missing clip ends the reaction at once.
            bDone = true;    
        }
        
        if(bDone)
        {
            SetNextState(StateID.eStateID_EnvObject_Stand);
        }
    }

    public override void OnExit()
    {
        base.OnExit();
    }
    
    private void SetAnimationName()
    {
        _AnimationName = _Owner.AnimPrefix + "_struck";
    }
}
