/*
 * Idle state. It loops the stand clip with the fragments hidden and switches to Destroy on death.
 * It switches to Attack when the owner can attack and the active player is strictly within attack
 * range.
 */
using UnityEngine;

public class EnvObjectState_Stand : EnvObjectStateBase
{
    private string _AnimationName;
   
    public EnvObjectState_Stand(FSMSystem<EnvObject> Machine) : base(Machine)
    {
         ID = StateID.eStateID_EnvObject_Stand;
    }

    public override void OnEnter()
    {
        base.OnEnter();
        _Owner.ShowFragment(false);
        SetAnimationName();
        PlayAniamtion_Play(_AnimationName, true);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        
        if(_Owner.CheckDead())
        {
            SetNextState(StateID.eStateID_EnvObject_Destroy);
            return;
        }
        
        // Objects with zero AP or zero range leave Stand only through Destroy or Struck.
        if(_Owner.IsAttackableUnit())
        {
            Player player = GetPlayer();
            if(player)
            {
                float fAttackRange =_Owner.GetAttackRange();
                float fDistPlayer = Vector3.Distance(_Owner.transform.position, player.GetCurrentPosition());
                // Strict less-than: a player standing exactly at the range is not attacked.
                if(fDistPlayer < fAttackRange)
                {
                    SetNextState(StateID.eStateID_EnvObject_Attack);
                }
            }      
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
