/// <summary>
/// Scales hit-time damage by the level row's EffectValue, read as a per-thousand ratio: 1200 turns
/// 50 damage into 60, and 1000 leaves it unchanged. Without a loaded row, damage passes through
/// unchanged.
/// </summary>
public class ActiveSkillEffectProcessor_IncDamage : ActiveSkillEffectProcessor
{
    public ActiveSkillEffectProcessor_IncDamage(GDE_SK_Active skilleffectid)
    : base(skilleffectid)
    {
        
    }

    public override void Process_OnHitTime_Damage(ref float SkillDmg)
    {
        if (_DB_Skill != null)
        {
            SkillDmg = SkillDmg * (_DB_Skill.EffectValue / 1000f);
            DebugLog(string.Format(">>>>>>[Process_OnHitTime_Damage] ActiveSkillEffectProcessor_IncDamage :  EffectVal={0}", _DB_Skill.EffectValue));
        }
    }
}
