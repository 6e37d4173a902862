/// <summary>
/// Enum naming four kinds of player action statistics, followed by a class holding one record of
/// maximum hit damage, hit count and skill use.
/// </summary>
public enum EPlayerActionTypeLog
{
    PlayerHitMaxDamage = 0,
    PlayerHitCount,
    PlayerExcutionCount,
    PlayerUseSkillCount,
}

public class EPlayerActionLog
{
    public int iHitMaxDamage;
    public int iHitCount;
    public bool isUseSkill;
    public EPlayerActionLog ()
    {

    }

    /// <summary>
    /// Overwrites all three fields in one call.
    /// </summary>
    public void SetData(int maxDamage, int hitCount, bool bSkill)
    {
        this.iHitMaxDamage = maxDamage;
        this.iHitCount = hitCount;
        this.isUseSkill = bSkill;
    }
}
