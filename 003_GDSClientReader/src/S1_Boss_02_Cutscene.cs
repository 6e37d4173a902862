/*
 * Runs a boss cutscene that starts when the monster casts a listed skill. GoEvent records the
 * caster, makes it invincible with its HP bar hidden, hides the UI, locks the player and sets
 * _Wait on the monster's current state. The cutscene start hides the monster's skinned meshes. The
 * cutscene end shows them again, plays a spawn-stand loop and releases the wait. OnEnd switches
 * the monster into a dummy state. Update waits three seconds and then switches to another dummy
 * state that carries the DA_OFF_INVINCIBLE action.
 */
using UnityEngine;

public class S1_Boss_02_Cutscene : CutsceneMonsterSkill
{
    /// <summary>
    /// This is set in GoEvent; every helper below does nothing while it is null.
    /// </summary>
    MonsterAI OwnerMonster;
    /// <summary>
    /// This value is passed as the int parameter of every dummy-state switch and is never changed
    /// in this class.
    /// </summary>
    StateID CurrentStateID = StateID.eStateID_Monster_ReadyAttack;

    bool WaitMonster = false;

    /// <summary>
    /// This countdown is reset to 3 seconds in OnEnd and counted down only while WaitMonster is
    /// set.
    /// </summary>
    float WaitMonsterTime = 3.0f;
    
    public override void GoEvent(GDS_ClientDefine.GDS_MonsterSkill SkillInfo, MonsterAI SkilledMonster)
    {
        
        // Calls with a null skill or monster, or with an empty skill-ID list, are ignored.
        if (null == SkillInfo || null == SkilledMonster || RunMonsterSkillID.Length <= 0)
            return;

        if (eState == CutSceneState.CSS_NONE)
        {
            if(IsCutsceneSkillID(SkillInfo.ID))
            {
                 // 컷씬 시작
                eState = CutSceneState.CSS_START_FADE;
                OwnerMonster = SkilledMonster;
                SetInvincible(true);
                MonoSingleton<CutsceneManager>.instance.HideAllUI(true);
                
                PlayerLocked(true);
                StartCutscene();

                // _Wait is set only on the state object that is current right now.
                SetWait(true);
            }
        }
    }
    public override void OnCutsceneStart()
    {
        if (eState == CutSceneState.CSS_START_FADE)
        {
            eState = CutSceneState.CSS_PLAY;
            
            SetVisible(false);
            base.OnCutsceneStart();
        }
    }

    public override void OnCutsceneEnd()
    {
        if (eState == CutSceneState.CSS_PLAY || eState == CutSceneState.CSS_CANCEL)
        {
            if (eState == CutSceneState.CSS_PLAY)
            {
                // 비정상 종료가 아니면 끝나기전 FADE효과 적용
                eState = CutSceneState.CSS_END_FADE;
            }
            PlayerLocked(false);
            MonoSingleton<CutsceneManager>.instance.HideAllUI(false);
            // The animation crossfades over 0.25 on whatever state is current.
            SetPlayAnimation("hydra_boss_attack_spawn_stand", true);
            SetVisible(true);
            SetWait(false);
            base.OnCutsceneEnd();
        }
    }

    protected override void OnEnd()
    {
        if (eState == CutSceneState.CSS_END_FADE || eState == CutSceneState.CSS_CANCEL)
        {
            eState = CutSceneState.CSS_NONE;
            // Cutscene의 종료 시에 바로 시작과 비슷한 몬스터 연출을 시작한다.
            EndCutscene();
            // The four parameters are staged on the state machine before SetNextState requests the
            // dummy state. The DummyAction value goes through the float setter as its int value.
            SetDummyState("hydra_boss_attack_spawn_stand", true, MonsterState_Dummy.DummyAction.DA_NONE);
            SetWait(true);
            WaitMonster = true;
            WaitMonsterTime = 3.0f;
        }
    }

    protected override void Update()
    {
        // The switch happens on the first Update after the countdown reaches zero. The countdown
        // uses scaled time, so TimeScale(0) holds the monster here.
        if ( WaitMonster && WaitMonsterTime <= 0.0f )
        {
            SetDummyState("hydra_boss_attack_spawn_retun", false, MonsterState_Dummy.DummyAction.DA_OFF_INVINCIBLE);
            SetWait(false);
            WaitMonster = false;
        }
        else if (WaitMonster)
        {
            WaitMonsterTime = Mathf.Max(WaitMonsterTime - Time.deltaTime, 0.0f);
        }
        
        // The base Update runs every frame whether or not the monster is waiting.
        base.Update();
    }
    void SetInvincible(bool bEnable)
    {
        if (null != OwnerMonster)
        {
            OwnerMonster.SetHideHP(bEnable);
            OwnerMonster.SetInvincible(bEnable);
        }
    }
    void SetVisible(bool bVisible)
    {
        if (null != OwnerMonster)
        {

            // GetComponentsInChildren without the includeInactive argument skips inactive
            // children, so their renderers are left as they are.
            SkinnedMeshRenderer[] skinned = OwnerMonster.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
            foreach (SkinnedMeshRenderer s in skinned)
            {
                if (null != s)
                {
                    s.enabled = bVisible;
                }
            }
        }
    }
    void SetPlayAnimation(string strAnimName, bool bLoop)
    {
        if(null != OwnerMonster)
        {
            MonsterState_Base state = OwnerMonster.StateMachine._CurrentState as MonsterState_Base;
            if( null != state )
                state.PlayAniamtion_CrossFade(strAnimName, bLoop, 0.25f, true, false);
        }
    }
    void SetDummyState(string strAnimName, bool bLoop, MonsterState_Dummy.DummyAction DmAction = MonsterState_Dummy.DummyAction.DA_NONE)
    {
        if (null != OwnerMonster)
        {
            OwnerMonster.StateMachine.SetNextStateParam_String(strAnimName);
            OwnerMonster.StateMachine.SetNextStateParam_Bool(bLoop);
            OwnerMonster.StateMachine.SetNextStateParam_Int((int)CurrentStateID);
            OwnerMonster.StateMachine.SetNextStateParam_Float((int)DmAction);
            
            OwnerMonster.StateMachine.SetNextState(StateID.eStateID_Monster_Dummy, null);
        }
    }
    void SetWait(bool bWait)
    {
        if (null != OwnerMonster)
        {
            MonsterState_Base state = OwnerMonster.StateMachine._CurrentState as MonsterState_Base;
            if (null != state)
                state._Wait = bWait;
        }
    }
    StateID GetState()
    {
        // This method returns the dummy state ID when no monster has been recorded.
        StateID state = StateID.eStateID_Monster_Dummy;
        if (null != OwnerMonster)
        {
            state = OwnerMonster.StateMachine.CurrentStateID;
        }
        return state;
    }
}
