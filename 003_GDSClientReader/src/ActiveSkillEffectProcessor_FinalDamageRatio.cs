/// <summary>
/// Overrides no hook, so each call falls through to the base error log.
/// </summary>
public class ActiveSkillEffectProcessor_FinalDamageRatio : ActiveSkillEffectProcessor
{
    public ActiveSkillEffectProcessor_FinalDamageRatio(GDE_SK_Active skilleffectid)
    : base(skilleffectid)
    {
        
    }
}
