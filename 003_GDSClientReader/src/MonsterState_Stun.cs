/*
 * Holds a monster stunned for a duration taken from the machine's float parameter, looping the
 * stun animation with an effect shown above its health bar offset. Death sends it to Diying;
 * otherwise it goes to ReadyAttack once the time has run out. On exit it destroys the effect and
 * removes every Monster_FinalDamageRatio buff, so that buff lasts only as long as the stun.
 */
using UnityEngine;

public class MonsterState_Stun : MonsterState_Base
{
    string _AnimationName;

    float _StunTime;

    GameObject _Effect;

    public MonsterState_Stun(FSMSystem<Character> Machine) : base(Machine) { ID = StateID.eStateID_Monster_Stun; }

    public override void OnEnter()
    {
        base.OnEnter();


        _StunTime = _Machine.NextStateParam_float;

        SetAnimationName();
        PlayAniamtion_CrossFade(_AnimationName, true, 0.2f, false, false);

        GameObject stunFx = GameController.GetInstance().GetGameEffectPrefabMgr().MonsterStun;
        if (stunFx)
        {
            _Effect = _Owner.CreateEffect(stunFx, _Owner.hp_offset + Vector3.up * 0.1f);
        }
        else
        {
            Debug.LogError("MonsterState_Stun ==> Could not found prefab .. Check GameEffectPrefabManager ..");
        }
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // Counts down before the checks, so a duration of zero or less ends the stun on the first
        // update.
        _StunTime -= Time.deltaTime;

        if (CheckDead())
        {
            SetNextState(StateID.eStateID_Monster_Diying);
        }
        else if (_StunTime < 0.0f)
        {
            SetNextState(StateID.eStateID_Monster_ReadyAttack);
        }
    }

    public override void OnExit()
    {
        GameObject.Destroy(_Effect);

        if (GetOwnerStatus().BuffMgr.HasBuff(BuffType.Monster_FinalDamageRatio))
        {
			GetOwnerStatus().BuffMgr.RemoveAllSameBuffType(BuffType.Monster_FinalDamageRatio);
        }


        base.OnExit();
    }

    void SetAnimationName()
    {
        _AnimationName = _Owner.MonsterAniPrefix + "_stun";
    }
}
