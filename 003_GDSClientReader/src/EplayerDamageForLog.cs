/// <summary>
/// Plain holder of five integer player hit, execution and skill counters.
/// </summary>
public class EplayerDamageForLog {
    public int iPlayerHitMaxDamage;
    public int iPlayerHitCount;
    public int iPlayerExcutionCount;
    public int iPlayerUseSkillCount;
    public int iPlayerHitSkillMaxDamage;
    
}
