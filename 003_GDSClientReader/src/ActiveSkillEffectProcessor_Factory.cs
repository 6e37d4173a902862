/// <summary>
/// Maps each active-skill effect ID to the processor subclass that applies it, so callers get a
/// processor chosen by ID alone. The Damage, Excution and FinalDamage effects share one class
/// across the Str, Dug and Gig variants, while each other ID gets its own class; the Dug2
/// KnockBackRange ID maps to the KnockDownRange class. Unlisted IDs return null, so callers must
/// check the result. The constructors load no level data: SetDBSkill must still be called with the
/// owning player, since every hook override shown here skips its work while _DB_Skill is null.
/// </summary>
public class ActiveSkillEffectProcessor_Factory
{
    public static ActiveSkillEffectProcessor CreateProcessor(GDE_SK_Active effectid)
    {
        switch (effectid)
        {
            case GDE_SK_Active.GDE_SK_ACTIVE_Str1_E2_Excution:
            case GDE_SK_Active.GDE_SK_ACTIVE_Dug1_E2_Excution:
            case GDE_SK_Active.GDE_SK_ACTIVE_Gig1_E2_Excution:
                    return new ActiveSkillEffectProcessor_IncExecutionRate(effectid);
            case GDE_SK_Active.GDE_SK_ACTIVE_Str1_E1_Damage:
            case GDE_SK_Active.GDE_SK_ACTIVE_Dug1_E1_Damage:
            case GDE_SK_Active.GDE_SK_ACTIVE_Gig1_E1_Damage:
                    return new ActiveSkillEffectProcessor_IncDamage(effectid);
            case GDE_SK_Active.GDE_SK_ACTIVE_Str2_E2_FinalDamage:
            case GDE_SK_Active.GDE_SK_ACTIVE_Dug2_E2_FinalDamage:
            case GDE_SK_Active.GDE_SK_ACTIVE_Gig2_E2_FinalDamage:
                return new ActiveSkillEffectProcessor_FinalDamageRatio(effectid);
            case GDE_SK_Active.GDE_SK_ACTIVE_Str2_E1_KnockDownDuration:
                return new ActiveSkillEffectProcessor_KnockDownDuration(effectid);
            case GDE_SK_Active.GDE_SK_ACTIVE_Dug2_E1_KnockBackRange:
                return new ActiveSkillEffectProcessor_KnockDownRange(effectid);
            case GDE_SK_Active.GDE_SK_ACTIVE_Gig2_E1_StunDuration:
                return new ActiveSkillEffectProcessor_StunDuration(effectid);
            case GDE_SK_Active.GDE_SK_ACTIVE_Str3_E1_InShieldTime:
                return new ActiveSkillEffectProcessor_IncShieldTime(effectid);
            case GDE_SK_Active.GDE_SK_ACTIVE_Str3_E2_Absorb:
                return new ActiveSkillEffectProcessor_IncShieldAbsorbRate(effectid);
            case GDE_SK_Active.GDE_SK_ACTIVE_Dug3_E1_ConfuseTime:
                return new ActiveSkillEffectProcessor_IncConfuseTime(effectid);
            case GDE_SK_Active.GDE_SK_ACTIVE_Dug3_E2_Heal:
                return new ActiveSkillEffectProcessor_IncHealTime(effectid);
            case GDE_SK_Active.GDE_SK_ACTIVE_Gig3_E1_AttackTime:
                return new ActiveSkillEffectProcessor_IncSteamPackTime(effectid);
            case GDE_SK_Active.GDE_SK_ACTIVE_Gig3_E2_AttackPower:
                return new ActiveSkillEffectProcessor_IncSteamAttackPower(effectid);
            default:
                return null;
        }
    }
}
