/*
 * Attack state. It turns the owner toward the player, plays the attack clip once and applies a
 * single hit when the clip's normalized time reaches the owner's HitMark. Once the clip passes 0.9
 * or stops, it moves to WaitAttack. The hit either spawns the owner's effect prefab or, when there
 * is none, damages the player directly if the player is within attack range. Death at any point
 * switches to Destroy.
 */
using UnityEngine;

public class EnvObjectState_Attack : EnvObjectStateBase
{
    private string _AnimationName;
    /// <summary>
    /// Makes sure the hit lands only once per attack; it is reset on each entry.
    /// </summary>
    private bool _bProcessHit = false;
    
    public EnvObjectState_Attack(FSMSystem<EnvObject> Machine) : base(Machine)
    {
         ID = StateID.eStateID_EnvObject_Attack;
    }

    public override void OnEnter()
    {
        base.OnEnter();
        
        _bProcessHit = false;
        FaceToPlayerImmediate();
        
        SetAnimationName();
        PlayAniamtion_Play(_AnimationName, false);
        
        // Prepares the effect processor for this clip; Process and Clear below drive it and end
        // it.
        _Owner.EffectSoundProcessor.Prepare(_AnimationName);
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

            // The hit check runs before the 0.9 finish check, so a HitMark reached on the
            // finishing frame still fires.
            if(!_bProcessHit && fAnimTime >= _Owner.HitMark)
            {
                _bProcessHit = true;
                OnHitMark();
            }
            
            if(fAnimTime > 0.9f)
            {
                bDone = true;
            }
            
            _Owner.EffectSoundProcessor.Process(fAnimTime);
        }
        else
        {
            // A clip that stopped or never started also ends the attack, so the state does not
            // stall.
            bDone = true;    
        }
        
        if(bDone)
        {
            SetNextState(StateID.eStateID_EnvObject_WaitAttack);
        }
    }
    
    public override void OnExit()
    {
        // The processor is cleared on every exit, including when TakeDemageProcess interrupts the
        // attack with Struck.
        _Owner.EffectSoundProcessor.Clear();
        
        base.OnExit();
    }
    
    private void SetAnimationName()
    {
        _AnimationName = _Owner.AnimPrefix + "_attack";
    }
    
    private void OnHitMark()
    {
        // A prefab replaces the direct hit; the spawned effect objects receive the damage values
        // instead.
        if(null != _Owner.EffectObject_prefab)
        {
            CreateEffectObject(_Owner.EffectObject_prefab);
        }
        else
        {
            Player player = GetPlayer();
            if(player)
            {
                float fDistPlayer = Vector3.Distance(_Owner.transform.position, player.GetCurrentPosition());
                if(fDistPlayer < _Owner.GetAttackRange())
                {
                    // Direct hit: AP as damage, no knockback, hit count 1 and multiplier 1, marked
                    // as a far attack with the owner's level and type.
                    player.TakeDemageProcess(
                        _Owner.GetAP (),
                        0.0f,
                        0.0f,
                        1,
                        false,
                        _Owner.transform.position,
                        true,
                        _Owner.GetLv(),
                        1.0f,
                        _Owner.GetBeatableType());
                }       
            }
        }
    }
    
    private void CreateEffectObject(GameObject prefab)
    {
        Vector3 pos = Vector3.zero;
        Quaternion rot = Quaternion.identity;
        // Spawned at the world origin with no rotation.
        GameObject obj = Object.Instantiate(prefab, pos, rot) as GameObject;
        
        if(null != obj)
        {
            EffectObject[] effect_objs = obj.GetComponentsInChildren<EffectObject>();
            foreach(EffectObject eff in effect_objs)
            {
                if(null != eff)
                {
                    eff.RunEvent(_Owner);
                    // Each effect object receives the owner's AP together with fixed values 1.0
                    // and false.
                    eff.SetEffectObjectDamageParam(new object[]{_Owner.GetAP(), 1.0f, false});
                }
            }
        }
    }
    
    protected void FaceToPlayerImmediate()
    {
        Vector3 vDir = GetPlayer().GetCurrentPosition() - _Owner.GetCurrentPosition();
        // Zeroing y limits the turn to yaw, so the object does not tilt toward a player who stands
        // higher or lower.
        vDir.y = 0.0f;
        _Owner.transform.rotation = Quaternion.LookRotation(vDir.normalized);
    }
}
