/// <summary>
/// On state entry, reads the owner's current execution rate and applies it raised by the level
/// row's EffectValue, so a rate of 10 plus 5 applies 15. On exit, asks the owner to unapply the
/// increase. Both hooks share the same null check, so with no loaded row neither one acts.
/// </summary>
public class ActiveSkillEffectProcessor_IncExecutionRate : ActiveSkillEffectProcessor
{
    public ActiveSkillEffectProcessor_IncExecutionRate(GDE_SK_Active skilleffectid)
        : base(skilleffectid)
    {

    }

    public override void Process_OnEnterTime(Player Owner)
    {
        if (_DB_Skill != null)
        {
            float CurRate = Owner.GetExcutionRate();
            Owner.ApplyIncExcutionRate(CurRate + _DB_Skill.EffectValue);
            DebugLog(string.Format(">>>>>>[Process_OnEnterTime] ActiveSkillEffectProcessor_IncExecutionRate :  EffectVal={0}", _DB_Skill.EffectValue));
        }
    }

    public override void Process_OnExitTime(Player Owner)
    {
        if (_DB_Skill != null)
        {
            float CurRate = Owner.GetExcutionRate();
            Owner.UnapplyIncExcutionRate();
            DebugLog(string.Format(">>>>>>[Process_OnExitTime] ActiveSkillEffectProcessor_IncExecutionRate "));
        }
    }
}
