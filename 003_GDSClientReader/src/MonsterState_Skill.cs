/*
 * Plays a monster skill whose clip name comes from the machine's string parameter, then returns to
 * ReadyAttack. At each hit frame, every gathered target that falls within the clip's attack range
 * (plus 2 units) and angle is affected by the skill. Summoning is triggered at each hit frame. It
 * is also triggered on each frame when the clip has no hit marks, and on the frame the skill ends.
 * Death sends the monster to Diying, but only after the base state's IsWait has let the update
 * through.
 */
using UnityEngine;
using System.Collections.Generic;

public class MonsterState_Skill : MonsterState_BaseSkill
{
	public MonsterState_Skill( FSMSystem<Character> Machine ) : base(Machine) { ID = StateID.eStateID_Monster_Skill; }

    public override void OnEnter()
    {
        base.OnEnter();

        SetAnimation();

        SetMovingTarget();

        // When the skill rotates toward its target, the instant turn is skipped so that rotation
        // is not overridden.
        if (!IsTargetRotate())
            FaceToPlayerImmediate();
    }

    void SetAnimation()
    {
        string strAnimName = _Machine.NextStateParam_string;
        // An empty name plays no new clip, so the state runs on whatever animation is already
        // playing.
        if( strAnimName.Length > 0 )
		    PlayAniamtion_CrossFade(strAnimName, false, 0.2f, false, false);
    }

	
	public override void OnUpdate()
    {
		base.OnUpdate();

        if (IsWait())
            return;

		if(CheckDead())
		{
			SetNextState(StateID.eStateID_Monster_Diying);
			return;
		} 

		bool bNextState = false;
		if(IsPlayingAnim())
		{
			float cur_anim_time = GetAnimTime() ;
			ProcessAnimEvent(cur_anim_time);

            UpdateSkillSubEffect();

            if (cur_anim_time > 0.9f)
                bNextState = true;
		}
		else
		{
			bNextState = true;
		}

        // With no hit marks, OnHitMark never runs, so summoning is driven from here instead.
        if (_StateAnimData.HitCount <= 0 || bNextState)
        {
            RunSummon();
        }

		if(bNextState)
		{
			SetNextState(StateID.eStateID_Monster_ReadyAttack);
		}
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    protected override void OnHitMark(int CurHitNo, int TotalHitCount)
    {
        if (_Skill == null)
            return;


        // A fresh list on each hit frame, filled by the base class with candidate targets.
        List<Beatable> _TargetList = new List<Beatable>();


        GetTargetGathering(ref _TargetList);
        for (int i = 0; i < _TargetList.Count; i++)
        {
            Beatable target = _TargetList[i];
            Vector3 targetPos = target.GetCurrentPosition();
            Vector3 ownerPos = _Owner.GetCurrentPosition();
            Vector3 ownerfrontDir = _Owner.GetForwardDir();

            float attackRange = _StateAnimData.AttackRange + 2.0f;
            float attackAngle = _StateAnimData.AttackAngle;

            bool bisValidAttackTarget = MonsterState_BaseAttack.IsValidAttack(targetPos, ownerPos, ownerfrontDir, attackRange, attackAngle);

            if (bisValidAttackTarget)
                OnAffectSkill(target, _Skill, _Owner.GetCurrentPosition(), CurHitNo, TotalHitCount);
        }

        
        RunSummon();
    }

}
