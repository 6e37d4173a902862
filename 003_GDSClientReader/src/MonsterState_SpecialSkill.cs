/*
 * Runs a scripted monster skill. Hit timing and hit shapes come from a SpecialDamager found on the
 * monster, and the playback speed can change inside time windows given as a string. OnEnter reads
 * the clip name, the speed windows and an optional look position from the machine parameters, then
 * finds the damager that matches the animation and gives it OnHitMark as its hit callback.
 * OnUpdate adjusts the speed and drives the damager through ProcessHitMark until the clip ends, or
 * until an optional callback says it has ended. OnExit removes the damager and clears the callback
 * and speed data, so each use of the state starts clean.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One speed window, in the same time units as GetAnimTime: between Starttime and Endtime the clip
/// plays at Multiple.
/// </summary>
public class SpecialAnimSpeed
{
    public float Starttime;
    public float Endtime;
    public float Multiple;
}


public class MonsterState_SpecialSkill : MonsterState_BaseSkill
{
    string _AnimationName;
    protected SpecialDamager _SpecialDamager = null;
    protected float _AnimSpeed = 1.0f;

    /// <summary>
    /// Windows in the order they were parsed, consumed front to back; _CurAniSpeed is the active
    /// index, or -1 when none is left.
    /// </summary>
    List<SpecialAnimSpeed> _SpecialAniSpeeds = null;
    protected int _CurAniSpeed = -1;

    /// <summary>
    /// Replaces the built-in end-of-animation test; returning true ends the skill.
    /// </summary>
    public delegate bool UpdateCallback(MonsterState_SpecialSkill ss);


    UpdateCallback _UpdateCallback = null;

    public MonsterState_SpecialSkill(FSMSystem<Character> Machine) : base(Machine) { ID = StateID.eStateID_Monster_SpecialSkill; }

    public void SetUpdateCallback(UpdateCallback cb)
    {
        _UpdateCallback = cb;
    }

    public override void OnEnter()
    {
        base.OnEnter();

        SetAnimationName();
        PlayAnim(_AnimationName);

        LookAtTargetAngle();


        SetMovingTarget();


        SetAniSpeed();


        // A zero vector means no look position was supplied, so the monster faces the player
        // unless the skill rotates toward a target.
        Vector3 vLookPos = _Machine.NextStateParam_Vec3;
        if (vLookPos.magnitude > 0.0f)
        {
            FaceToSpecialPos(vLookPos);
        }
        else if (!IsTargetRotate())
        {
            FaceToPlayerImmediate();
        }



        // Runs last, after the target angle has been computed, because that angle is passed to the
        // damager.
        FindHitMark();
    }

    void SetAniSpeed()
    {
        // The speed windows arrive as a string through NextStateParam_string2;
        // MonsterState_ReadyAttack fills it from the action's ParamAniSpeed.
        if (!string.IsNullOrEmpty(_Machine.NextStateParam_string2))
            ParseAnimSpeed(_Machine.NextStateParam_string2);
    }

    public void PlayAnim(string strAnimName, bool loop = false)
    {
        PlayAniamtion_CrossFade(strAnimName, loop, 0.2f, false, false);
        SetAnimSpeed(strAnimName, _AnimSpeed);
    }

    void FindHitMark()
    {
        MultiSpecialDamager multi = _Owner.GetComponentInChildren<MultiSpecialDamager>();
        if (null != multi)
            _SpecialDamager = multi.FindDamager(_Animation);

        if (_SpecialDamager != null)
        {
            _SpecialDamager.Init(_Owner, IsTargetRotate() ? _TargetAngle : 0.0f, OnHitMark);
        }
    }

	public override void OnUpdate()
    {
		base.OnUpdate();

		if(CheckDead())
		{
			SetNextState(StateID.eStateID_Monster_Diying);
			return;
		}

        bool bIsEndAnimation = IsEndAnimation();
        // A registered callback fully decides when the skill ends, overriding the IsEndAnimation
        // result.
        if (_UpdateCallback != null)
            bIsEndAnimation = _UpdateCallback(this);

		float cur_anim_time = GetAnimTime() ;
        UpdateAniSpeed(cur_anim_time);
        if( !bIsEndAnimation )
		{
			ProcessAnimEvent(cur_anim_time);

            UpdateSkillSubEffect();
        }

		if(bIsEndAnimation)
		{
			SetNextState(StateID.eStateID_Monster_ReadyAttack);
		}
    }

    /// <summary>
    /// Moves forward by at most one window per call, so the windows must be in ascending time
    /// order. Example, with windows [0.2–0.5 ×2, 0.8–1.0 ×0.5]: at 0.3 the speed is 2; at 0.6 the
    /// index moves to the second window, which has not started yet, so the default speed is used.
    /// </summary>
    protected void UpdateAniSpeed(float fAnitime)
    {
        if (null == _SpecialAniSpeeds || _CurAniSpeed == -1)
            return;

        if (_SpecialAniSpeeds[_CurAniSpeed].Endtime < fAnitime)
        {
            _CurAniSpeed++;
            if (_CurAniSpeed >= _SpecialAniSpeeds.Count)
                _CurAniSpeed = -1;
        }

        SetAnimSpeed(_AnimationName, GetAniSpeed(fAnitime));
    }

    private float GetAniSpeed(float fAnitime)
    {
        if (_CurAniSpeed >= 0 && _CurAniSpeed < _SpecialAniSpeeds.Count)
        {
            SpecialAnimSpeed aniSpeed = _SpecialAniSpeeds[_CurAniSpeed];
            if (aniSpeed.Starttime <= fAnitime && aniSpeed.Endtime >= fAnitime)
                return aniSpeed.Multiple;
        }

        // Outside every window, or once the windows are used up, the clip plays at the state's
        // base speed.
        return _AnimSpeed;
    }

    /// <summary>
    /// Hit frames come from the special damager instead of the base class's hit-mark handling;
    /// without a damager, this skill deals no hits.
    /// </summary>
    protected override void ProcessHitMark(float current_ani_time)
    {
        if (null != _SpecialDamager)
            _SpecialDamager.Update(current_ani_time);
    }

    public override void OnExit()
    {
        if (null != _SpecialDamager)
        {
            _SpecialDamager.Remove();
            _SpecialDamager = null;
        }

        SetAnimSpeed(_AnimationName, 1.0f);

        _CurAniSpeed = -1;
        _SpecialAniSpeeds = null;

        _UpdateCallback = null;

        base.OnExit();
    }

    void SetAnimationName()
    {
        _AnimationName = _Machine.NextStateParam_string;

        AnimationClip clip = _Animation.GetClip(_AnimationName);
        if (!clip)
        {
            Debug.LogError("MonsterState_NormalAttack.SetAnimationName()  ===> not found ani clip " + _Animation);
            _AnimationName = _Owner.MonsterAniPrefix + "_basic_attack_1_1";
            clip = _Animation.GetClip(_AnimationName);
        }
    }

    /// <summary>
    /// Called back by the SpecialDamager. Dmg decides which gathered targets it hits. The struck
    /// effect is spawned only on targets that are Characters. PostHitDamage runs once for each
    /// target hit and PostDamage runs once per call.
    /// </summary>
    protected void OnHitMark(SpecialDamage Dmg, int CurHitNo, int TotalHitCount)
    {
        if (Dmg == null || _Skill == null)
            return;
        
        List<Beatable> _TargetList = new List<Beatable>();


        GetTargetGathering(ref _TargetList);
        for (int i = 0; i < _TargetList.Count; i++)
        {
            Beatable Target = _TargetList[i];
            if (Dmg.IsValidAttack(Target) == true)
            {
                OnAffectSkill(Target, _Skill, _Owner.GetCurrentPosition(), CurHitNo, TotalHitCount);


                if (_SpecialDamager.StruckEffect)
                {
                    Character target = Target as Character;
                    if (target)
                        target.CreateEffect(_SpecialDamager.StruckEffect, _SpecialDamager.StruckEffectOffset);
                }

                _SpecialDamager.PostHitDamage(Dmg);
            }
        }

        _SpecialDamager.PostDamage(Dmg);
        RunSummon();

    }


    /// <summary>
    /// Reads the string as groups of three numbers: start, end, multiple. Example: "0.2 0.5 2 0.8
    /// 1.0 0.5" makes two windows. Tokens left over at the end that do not make a full group are
    /// ignored, and a token that fails to parse leaves its field at 0. Double spaces produce empty
    /// tokens that shift the grouping.
    /// </summary>
    void ParseAnimSpeed(string AnimSpeed)
    {
        char[] delims = { ' ' };		// Tokens are separated with white spaces.
        string[] tokens = AnimSpeed.Split(delims);

        int index = 0;
        while (index + 3 <= tokens.Length)
        {
            if (null == _SpecialAniSpeeds)
                _SpecialAniSpeeds = new List<SpecialAnimSpeed>();

            if (null == _SpecialAniSpeeds)
                return;

            SpecialAnimSpeed AniSpeed = new SpecialAnimSpeed();

            if (AniSpeed == null)
                return;

            float.TryParse(tokens[index++], out AniSpeed.Starttime);
            float.TryParse(tokens[index++], out AniSpeed.Endtime);
            float.TryParse(tokens[index++], out AniSpeed.Multiple);

            _SpecialAniSpeeds.Add(AniSpeed);
        }

        // Starts at the first window only if at least one group was parsed; otherwise -1 turns
        // speed adjustment off.
        _CurAniSpeed = (_SpecialAniSpeeds != null && _SpecialAniSpeeds.Count > 0) ? 0 : -1;
    }

}
