/// <summary>
/// Gunner execution skill state. On entry the avatar starts the finish camera, and
/// AddExecutionWaitTimeToAllMob is called with 0.77 before the base setup runs; exit ends that
/// camera. Each spawned effect object gets skill damage from the owner's status. When the face
/// target is a Character and the object is a projectile, the damage gets the PvP weighting and the
/// projectile is aimed at that target and launched. The damage, the value 1, the first hit info,
/// the total count and the target-check flag are then handed to the object, even when nothing was
/// aimed. Once animation time passes 0.5, the state sets its moving window to 0.62–0.67 at speed
/// -15, and bApply_ShotBack stops this from repeating within one entry.
/// </summary>
public class PlayerState_Execution_Gunner : PlayerState_SkillBase
{
    bool bApply_ShotBack = false;

    public PlayerState_Execution_Gunner(FSMSystem<Character> Machine)
        : base(Machine, ActionID.GunnerExecution)
    {
        ID = StateID.eStateID_Player_Execution;
        _FindExecutionTarget = true;
        _UpdateFaceTarget = true;
        _HitTimeExecutionTargetCheck = true;
    }

    public override void OnEnter()
    {
        if (_Owner.IsAvatar())
        {
            _Owner.PlayFinishCameraSequence();
        }

        bApply_ShotBack = false;
        AddExecutionWaitTimeToAllMob(0.77f);
        base.OnEnter();
    }
    public override void OnExit()
    {
        if (_Owner.IsAvatar())
        {
            _Owner.EndFinishCameraSequence();
        }
        base.OnExit();
    }

    public override void OnEffectObjectCallBack(EffectObject EffObj, int TotalCount)
    {
        if (null == EffObj)
            return;

        float Damage = GetOwnerStatus().CalDmg_Skill();

        ProjectileParent p = EffObj as ProjectileParent;
    
        if (p && _FaceTargt != null)
        {
            Character ch = _FaceTargt as Character;
            if (ch)
            {
                DemageWeightToPVP(ch, ref Damage);

                p.SetTargetOwner(ch, _Owner);
                p.StartBullet();
            }
        }

        SkillActionInfo.HitInfo HI = _SkillActionInfo.GetHitInfo(0);
        EffObj.SetEffectObjectDamageParam(new object[] { Damage, 1f, HI 
            , TotalCount
            , _HitTimeExecutionTargetCheck});
    }

    protected override void OnHitMark(int CurHitNo, int TotalHitCount)
    {
    }

    protected override void OnUpdateAnimEvent(float animtime)
    {
        CheckAndApply_ShotBack(animtime);
    }

    protected void CheckAndApply_ShotBack(float animtime)
    {
        if (bApply_ShotBack)
            return;

        if (animtime > 0.5f)
        {
            _StateAnimData.MovingStartAniTime = 0.62f;
            _StateAnimData.MovingEndAniTime = 0.67f;
            _StateAnimData.MovingSpeed = -15f;

            bApply_ShotBack = true;
        }
    }

    protected override void OnSkillLevelUpEffectEvent_OnEnter()
    {
    }

    protected override void OnSkillLevelUpEffectEvent_OnExit()
    {
    }

    protected override void OnSkillLevelUpEffectEvent_OnHitMark(bool bLastHit, ref float Damage, GDE_SkillEffect sktype, ref float p1, ref float p2, ref float p3)
    {
    }
}
