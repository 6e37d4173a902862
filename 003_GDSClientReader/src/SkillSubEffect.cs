/*
 * Runs a skill side effect for a limited time. Factory picks the subclass for a type, and Init
 * binds the source, the target and the table row and loads RemainTime from that row. Each Update
 * then ticks the time down and calls the subclass's OnUpdate, while Reset unbinds everything so
 * the object can be reused.
 */
using UnityEngine;

using GDS_ClientDefine;

public class SkillSubEffect
{
    protected SkillSubEffect() {}

    /// <summary>
    /// Only Pull has a subclass; any other type returns null, so the result must be checked.
    /// </summary>
    public static SkillSubEffect Factory(GDE_SkillSubEffect SubType)
    {
        SkillSubEffect NewSubEffectClass = null;

        switch (SubType)
        {
            case GDE_SkillSubEffect.GDE_SubSkill_Pull:
                {
                    NewSubEffectClass = new PullSkillSubEffect();
                }
                break;
        }

        return NewSubEffectClass;
    }

    public virtual GDE_SkillSubEffect GetPattern()
    {
        return GDE_SkillSubEffect.GDE_SubSkill_None;
    }

    public virtual void Init(GDS_ClientDefine.GDS_SkillSubEffect EffectInfo, Character from = null, Character to = null)
    {
        ToObject = to;
        FromObject = from;
        SkillSubEffectInfo = EffectInfo;        
        if (SkillSubEffectInfo != null)
        {
            RemainTime = SkillSubEffectInfo.SubEffect_Time;
        }
    }

    public virtual void Reset()
    {
        ToObject = null;
        FromObject = null;
        SkillSubEffectInfo = null;
        RemainTime = 0.0f;
    }

    public virtual void Update()
    {
        if (null == SkillSubEffectInfo || RemainTime <= 0.0f) { return; }
        
        // The frame that brings the time to zero still runs OnUpdate; after that, calls stop at
        // the guard above.
        RemainTime = Mathf.Max(RemainTime - Time.deltaTime, 0.0f);

        OnUpdate();
    }

    protected virtual void OnUpdate()
    {
        
    }

    protected float RemainTime = 0.0f;

    protected Character ToObject;
    protected Character FromObject;

    protected GDS_ClientDefine.GDS_SkillSubEffect SkillSubEffectInfo;
}
