using UnityEngine;

/// <summary>
/// Entry state: enables the character controller and plays the spawn clip once, then moves to
/// Stand.
/// </summary>
public class MonsterState_Spawn : MonsterState_Base
{
    string _AnimationName;

    public MonsterState_Spawn(FSMSystem<Character> Machine) : base(Machine) { ID = StateID.eStateID_Monster_Begin; }

    public override void OnEnter()
    {
        base.OnEnter();
        _Owner.SetActive_CharCtrl(true);
        SetAnimationName();
        PlayAniamtion_Play(_AnimationName, false, false);
    }
    public override void OnUpdate()
    {
        base.OnUpdate();

        bool bNextState = false;
        if (IsPlayingAnim())
        {
            float cur_anim_time = GetAnimTime();
            ProcessAnimEvent(cur_anim_time);

            // Stands at 90% of the spawn clip instead of waiting for it to finish.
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
            SetNextState(StateID.eStateID_Monster_Stand);
        }
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    void SetAnimationName()
    {
        _AnimationName = _Owner.MonsterAniPrefix + "_spawn";
    }
}
