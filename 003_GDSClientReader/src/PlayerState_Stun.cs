/*
 * Player stun state. It reads the stun length from the machine's next-state float, cross-fades
 * into the stun animation over 0.2, disables rotation and attaches the monster stun effect prefab
 * at the owner's HP offset. Each update counts the time down and returns to Stand once it drops
 * below zero, unless the owner is dead, which takes precedence and leads to Dying. Exit destroys
 * the attached effect.
 */
using UnityEngine;

public class PlayerState_Stun : PlayerState_Base
{
    private string _AnimationName = string.Empty;
    private float _StunTime;
    private GameObject _Effect;

    public PlayerState_Stun(FSMSystem<Character> Machine)
        : base(Machine)
    {
        ID = StateID.eStateID_Player_Stun;
        _AnimationName = GetBasicStateAnimationName(ID);
    }

    public override void OnEnter()
    {
        base.OnEnter();
        // The caller must set this float before the switch; with 0, the state ends on its first
        // update.
        _StunTime = _Machine.NextStateParam_float;
        PlayAniamtion_CrossFade(_AnimationName, true, 0.2f);
        _Owner.EnableRotate(false);

        GameEffectPrefabManager prefabMgr = GameController.GetInstance().GetGameEffectPrefabMgr();

        if (prefabMgr.MonsterStun)
        {
            _Effect = _Owner.CreateEffect(prefabMgr.MonsterStun, _Owner.HP_Offset, true);
        }
        else
        {
            Debug.LogError("PlayerState_Stun ==> Could not found prefab .. Check GameEffectPrefabManager ..");
        }
    }

    public override void OnExit()
    {
        Component.Destroy(_Effect);
        base.OnExit();
    }

    public override void OnUpdate()
    {
        bool bFinishState = false;
        _StunTime -= Time.deltaTime;

        if (CheckDead())
        {
            SetNextState(StateID.eStateID_Player_Dying);
            return;
        }

        if (_StunTime < 0f)
            bFinishState = true;

        if (bFinishState)
        {
            SetNextState(StateID.eStateID_Player_Stand);
        }
    }
}
