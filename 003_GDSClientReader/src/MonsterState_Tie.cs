/*
 * Works like the stun state: it holds the monster for the float parameter's duration, loops the
 * stun animation and ends in ReadyAttack, or in Diying on death. The differences are that it uses
 * the tie effect, places it at the monster's origin, and leaves buffs untouched on exit.
 */
using UnityEngine;

public class MonsterState_Tie : MonsterState_Base
{
    string _AnimationName;

    float _StunTime;

    GameObject _Effect;

    public MonsterState_Tie(FSMSystem<Character> Machine) : base(Machine) { ID = StateID.eStateID_Monster_Tie; }

    public override void OnEnter()
    {
        base.OnEnter();


        _StunTime = _Machine.NextStateParam_float;

        SetAnimationName();
        PlayAniamtion_CrossFade(_AnimationName, true, 0.2f, false, false);

        GameObject stunFx = GameController.GetInstance().GetGameEffectPrefabMgr().MonsterTie;
        if (stunFx)
        {
            // Zero offset places the tie effect at the monster's own origin, unlike the stun
            // effect, which sits above the health bar offset.
            _Effect = _Owner.CreateEffect(stunFx, Vector3.zero);
        }
        else
        {
            Debug.LogError("MonsterState_Tie ==> Could not found prefab .. Check GameEffectPrefabManager ..");
        }
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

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
        base.OnExit();
    }

    void SetAnimationName()
    {
        _AnimationName = _Owner.MonsterAniPrefix + "_stun";
    }
}
