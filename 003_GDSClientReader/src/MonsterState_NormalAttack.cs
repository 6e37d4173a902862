/*
 * Runs a monster's ordinary attack. OnEnter chooses the clip from the machine's string parameter,
 * turns to face the player and rolls one critical chance that applies to every hit of this swing.
 * OnUpdate feeds the animation time to the event processing, which calls OnHitMark at hit frames.
 * At a hit, a melee monster damages the player directly, while a ranged monster fires a missile
 * carrying its share of the damage. The state hands back to ReadyAttack near the end of the clip,
 * or moves to Diying if the monster has died.
 */
using UnityEngine;

public class MonsterState_NormalAttack : MonsterState_BaseAttack
{
    string _AnimationName;

    /// <summary>
    /// Set once in OnEnter and read by both damage paths, so every hit and effect object of one
    /// swing is either critical or not.
    /// </summary>
    bool _bCritical = false;

    protected float _AnimSpeed = 1.0f;

    public MonsterState_NormalAttack( FSMSystem<Character> Machine) : base(Machine) { ID = StateID.eStateID_Monster_NormalAttack; }


    public override void OnEnter()
    {
        base.OnEnter();

        SetAnimationName();

        PlayAniamtion_CrossFade(_AnimationName, false, 0.2f, false, false);
        FaceToPlayerImmediate();




        SetMovingTarget();


        _bCritical = false;

        // Example: with CriticalProb 0.25, a roll of 0.1 makes the swing critical and a roll of
        // 0.6 does not.
        if (Random.Range(0.0f, 1.0f) < GetOwnerStatus().CriticalProb)
        {
            _bCritical = true;
        }


    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        bool bNextState = false;
        if (CheckDead())
        {
            SetNextState(StateID.eStateID_Monster_Diying);

        }
        else if (IsPlayingAnim())
        {
            float cur_anim_time = GetAnimTime();
            ProcessAnimEvent(cur_anim_time);

            // The state leaves once GetAnimTime passes 0.9, without waiting for the clip's final
            // frames.
            if (cur_anim_time > 0.9f)
            {
                bNextState = true;
            }

            // A ranged monster keeps turning toward the player while the clip plays, unless the
            // attack uses target root rotation.
            if (GetOwnerStatus().AttackType == GDE_AttackType.GDE_FarAttack)
            {
                if (!_TargetRootRotate)
                    FaceToPlayer();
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

    /// <summary>
    /// Gives an effect object spawned by this attack its damage. The damage is rolled again between
    /// AP_Min and AP_Max for each callback, and the multiplier comes from this swing's critical
    /// roll.
    /// </summary>
    public override void OnEffectObjectCallBack(EffectObject EffObj, int TotalCount)
    {
        if (null == EffObj)
            return;

        float demage_dealer = Random.Range(GetOwnerStatus().AP_Min, GetOwnerStatus().AP_Max);
        DemageWeight(ref demage_dealer);

        float CriticalDmgMul = 1.0f;
        if (_bCritical)
        {
            CriticalDmgMul = GetOwnerStatus().CriticalDmgMul;
        }


        EffObj.SetEffectObjectDamageParam(demage_dealer, CriticalDmgMul, null, TotalCount);
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    void SetAnimationName()
    {
        // The clip name is whatever ReadyAttack stored through SetNextStateParam_String before
        // switching to this state.
        _AnimationName = _Machine.NextStateParam_string;

        AnimationClip clip = _Animation.GetClip(_AnimationName);
        if (!clip)
        {
            // An empty name falls back to the default clip without logging; only a non-empty name
            // whose clip is missing logs an error.
            if (_AnimationName != string.Empty)
                Debug.LogError("MonsterState_NormalAttack.SetAnimationName()  ===> not found ani clip " + _Animation);
            _AnimationName = _Owner.MonsterAniPrefix + "_basic_attack_1_1";
            clip = _Animation.GetClip(_AnimationName);
        }
    }


    protected override void OnHitMark(int CurHitNo, int TotalHitCount)
    {
        Vector3 player_dist = GetPlayer().GetCurrentPosition() - _Owner.GetCurrentPosition();
        // Cheap distance pre-check with 2 units of slack before the range-and-angle test done by
        // CheckHit.
        if (player_dist.magnitude <= _StateAnimData.AttackRange + 2.0f)
        {
            bool bHit = CheckHit(_StateAnimData.AttackRange, _StateAnimData.AttackAngle, GetPlayer().GetCurrentPosition());
            if (bHit)
            {
                float demage = Random.Range(GetOwnerStatus().AP_Min, GetOwnerStatus().AP_Max);

                float CriticalDmgMul = 1.0f;
                if (_bCritical)
                {
                    CriticalDmgMul = GetOwnerStatus().CriticalDmgMul;
                }

                // The critical multiplier is not folded into the damage value here; it is passed
                // on to the player's damage processing.
                DemageWeight(ref demage);

                if (GetOwnerStatus().AttackType == GDE_AttackType.GDE_NearAttack)
                {
                    GetPlayer().TakeDemageProcess(demage, Player.NormalAttackPunch, 1.0f, TotalHitCount, false, _Owner.GetCurrentPosition(), false, _Owner.GetLv(), CriticalDmgMul, _Owner.GetBeatableType(), false);
                    GoCamShake(false);

                    // Monster ID 2 gets the gun-struck effect and sound; every other melee monster
                    // gets the generic struck effect and sound.
                    if (_Owner.GetMonsterID() == 2)
                    {
                        GameObject pstHit = GameController.GetInstance().GetGameEffectPrefabMgr().GetRandomGunStruckEffect(MonsterAI.MonsterHitSoundMaterial.Flesh);
                        if (pstHit != null)
                            GetPlayer().CreateEffect(pstHit, Vector3.up * 1.1f);

                        AudioClip acHit = GameController.GetInstance().GetGameEffectPrefabMgr().Sound_Struck_ByGun;
                        if (acHit != null)
                            GetPlayer().CreateAnimSound(acHit);
                    }
                    else
                    {
                        GameObject pstHit = GameController.GetInstance().GetGameEffectPrefabMgr().GetRandomStruckEffect(MonsterAI.MonsterHitSoundMaterial.Flesh);
                        if (pstHit != null)
                            GetPlayer().CreateEffect(pstHit, Vector3.up * 1.1f);

                        AudioClip acHit = GameController.GetInstance().GetGameEffectPrefabMgr().Sound_Struck;
                        if (acHit != null)
                            GetPlayer().CreateAnimSound(acHit);
                    }
                }
                else
                {
                    // The damage is split across the hits. Example: 30 damage over a 3-hit clip
                    // fires three missiles of 10 each; a single-hit clip keeps the full 30.
                    if (demage > 0 && TotalHitCount > 1)
                        demage = demage / TotalHitCount;

                    _Owner.FireMissile(demage);
                }
            }
        }
    }

}
