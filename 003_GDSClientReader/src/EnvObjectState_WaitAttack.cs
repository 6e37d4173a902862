/*
 * Cooldown after an attack. It loops the stand clip with the fragments hidden for AttackSpeed
 * seconds, then returns to Stand, which checks the range again before the next attack.
 */
using UnityEngine;

public class EnvObjectState_WaitAttack : EnvObjectStateBase
{
    private string _AnimationName;
    private float _Duration;
    
    public EnvObjectState_WaitAttack(FSMSystem<EnvObject> Machine) : base(Machine)
    {
         ID = StateID.eStateID_EnvObject_WaitAttack;
    }

    public override void OnEnter()
    {
        base.OnEnter();
        _Owner.ShowFragment(false);
       
        SetAnimationName();
        PlayAniamtion_Play(_AnimationName, true);
        // An AttackSpeed of 1.5 waits about 1.5 seconds; zero or less returns to Stand on the
        // first update.
        _Duration = _Owner.GetAttackSpeed();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if(_Owner.CheckDead())
        {
            SetNextState(StateID.eStateID_EnvObject_Destroy);
            return;
        }
        
        _Duration -= Time.deltaTime;
        if(_Duration <= 0.0f)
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
        _AnimationName = _Owner.AnimPrefix + "_stand";
    }
}
