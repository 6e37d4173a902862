/*
 * Plays the monster's struck animation once and returns to ReadyAttack once GetAnimTime passes
 * 0.9, or straight away if the clip is not playing. No other state is entered from here, not even
 * Diying.
 */
using UnityEngine;

public class MonsterState_Struck : MonsterState_Base
{
    string _AnimationName;
    Vector3 vStartPos = Vector3.zero;
    /// <summary>
    /// Reset in OnEnter.
    /// </summary>
    float _DurationTime;

    public MonsterState_Struck(FSMSystem<Character> Machine) : base(Machine) { ID = StateID.eStateID_Monster_Struck; }

    public override void OnEnter()
    {
        base.OnEnter();
        _DurationTime = 0.0f;
        SetAnimationName();
        PlayAniamtion_Play(_AnimationName, false, false);

        vStartPos = _Owner.GetCurrentPosition();

    }
    public override void OnUpdate()
    {
        base.OnUpdate();
        bool bNextState = false;
        if (IsPlayingAnim())
        {
            float cur_anim_time = GetAnimTime();
            if (cur_anim_time > 0.9f)
            {
                bNextState = true;
            }
        }
        else
        {
            bNextState = true;
        }

        if (bNextState)
        {
            SetNextState(StateID.eStateID_Monster_ReadyAttack);
        }
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    void SetAnimationName()
    {
        _AnimationName = _Owner.MonsterAniPrefix + "_struck";
    }

}
