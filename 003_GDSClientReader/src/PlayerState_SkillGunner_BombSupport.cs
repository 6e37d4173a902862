/*
 * Runs the support-bombardment skill, whose damage reaches enemies through effect objects;
 * OnHitMark is empty here. On entry, the base state picks and faces a target, and a second search
 * within 20 may replace it. Each effect-object callback computes skill damage, weights it for PvP
 * against _FaceTargt, lets the Dug1_E1 processor raise it, rolls a critical, and hands these
 * values to the object. If the Dug1_E2 processor exists, it receives the owner on enter and on
 * exit.
 */
using UnityEngine;

/// <summary>
/// Player의 스킬 지원포격 sk_gun2
/// </summary>
public class PlayerState_SkillGunner_BombSupport : PlayerState_SkillBase
{
    public PlayerState_SkillGunner_BombSupport(FSMSystem<Character> Machine)
    : base(Machine, ActionID.Gunner_BombSupport)
    {
        ID = StateID.eStateID_Player_SkillGunner_BombSupport;
    }

    public override void OnEnter()
    {
        base.OnEnter();
        // This runs after base.OnEnter, so a target found here replaces the direction and
        // _FaceTargt set there. If nothing is found, those stay as they were.
        FaceToBombSupportTarget(20);
    }
    
    public override void OnEffectObjectCallBack(EffectObject EffObj, int TotalCount)
    {
        if (null == EffObj)
        {
            return;
        }
        
        float Damage = GetOwnerStatus().CalDmg_Skill();
       
        BombSupport Bomb = EffObj as BombSupport;
        
        // PvP weighting applies only when the object is a BombSupport and a face target exists.
        // That target becomes the bomb's main target only when it is closer than 15.
        if(Bomb && _FaceTargt != null)
        {
            DemageWeightToPVP(_FaceTargt, ref Damage );
            float dist = Vector3.Distance(_Owner.GetCurrentPosition(),_FaceTargt.GetBeatablePos());
            if (dist < 15)
                Bomb.SetMainTarget (_FaceTargt);
        }

        ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor (GDE_SK_Active.GDE_SK_ACTIVE_Dug1_E1_Damage);
        if (proc != null)
        {
            proc.Process_OnHitTime_Damage (ref Damage);
        }

        // Every bomb uses hit entry 0, and the critical is rolled once per callback.
        SkillActionInfo.HitInfo hitinfo = _SkillActionInfo.GetHitInfo(0);
        // 주사위 굴린다
        bool bCrtPass = CombatFomular.CheckCriticalAttack((int)GetOwnerStatus ().CriticalRate);
        float crtwt = bCrtPass ? CombatFomular.Cal_CriticalDamageWeight((int)GetOwnerStatus ().CriticalDmg) : 1.0f;

        // The values are packed in this order: damage, critical weight, hit info, total count.
        EffObj.SetEffectObjectDamageParam(new object[]{Damage, crtwt, hitinfo, TotalCount});
    }

    protected Beatable GetNearestMob_ForBombSupport(float search_range)
    {
        Beatable near_mob = null;
        // Because the starting minimum is 1000, a candidate at 1000 or farther is never chosen,
        // even when it is in range.
        float MinDist = 1000;
        float MyBoundaryRadius = _Owner.GetBoundingRadius();
        
        _TmpMonsterList.Clear();
        if(_Owner.GetTargetsGathering(ref _TmpMonsterList) == false)
        {
            return null;
        }
        
        for(int i = 0 ; i <  _TmpMonsterList.Count; i++)
        {
            Beatable character = _TmpMonsterList[i];
            if(character && character.IsTargetable() == true)
            {
                float TaregtBoundaryRadius = character.GetBoundingRadius();
                
                Vector3 SearchDirection = character.GetBeatablePos() - _Owner.GetCurrentPosition();
                
                // The range grows by both bounding radii plus 5; for example, range 10 with radii
                // 2 and 1 gives 18.
                if(SearchDirection.magnitude < (search_range + TaregtBoundaryRadius + MyBoundaryRadius + 5))
                {
                    float AR_Just = SearchDirection.magnitude;
                    if(AR_Just < MinDist)
                    {
                        MinDist = AR_Just;
                        near_mob = character;
                    }
                }
            }
        }

        return near_mob;
    }

    protected Beatable FaceToBombSupportTarget(float range)
    {
        // Passes 7 and the given range to GetAttackableTarget, then turns horizontally toward the
        // result.
        Beatable faceTarget = GetAttackableTarget(7f, range);

        if (faceTarget != null)
        {
            Vector3 curPos = _Owner.GetCurrentPosition();
            Vector3 lookVector = faceTarget.gameObject.transform.position - curPos;
            lookVector.y = 0;

            _Owner.SetRotation(Quaternion.LookRotation(lookVector.normalized));
            _FaceTargt = faceTarget;
        }

        return faceTarget;
    }


    // 스킬 타격시 실행
    protected override void OnHitMark(int CurHitNo, int TotalHitCount)
    {
    } 
    
    protected override void OnSkillLevelUpEffectEvent_OnEnter()
    {
        ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor (GDE_SK_Active.GDE_SK_ACTIVE_Dug1_E2_Excution);
        if (proc != null)
        {
            proc.Process_OnEnterTime (_Owner);
        }
    }

    protected override void OnSkillLevelUpEffectEvent_OnExit()
    {
        ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor (GDE_SK_Active.GDE_SK_ACTIVE_Dug1_E2_Excution);
        if (proc != null)
        {
            proc.Process_OnExitTime (_Owner);
        }
    }
}
