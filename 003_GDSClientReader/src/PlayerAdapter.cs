/// <summary>
/// Holds this player's own beatable type and the flags of types it treats as enemies; changing the
/// own type notifies the owner.
/// </summary>
public class PlayerAdapter
{
	//전투 대상 판단 기준 -------------------

    //자신 타입
    private BeatableType MyBeatableType = BeatableType.Beatable_Player;

    //적 타입 flag
    private BeatableType MyEnemyFlags =
        (BeatableType.Beatable_Monster |
        BeatableType.Beatable_NetPlayer |
        BeatableType.Beatable_EnvObjet);//checkEnemy에 사용


	//팩토리 생성자 -------------------------

	public Player Owner = null;

	//생성자
	public PlayerAdapter( Player pc ) 
	{
		Owner = pc;
	}

	//베이스 타입 접근
	public BeatableType GetBeatableType()
	{
		return MyBeatableType;
	}
	public void SetBeatableType( BeatableType type )
	{
		MyBeatableType = type;
        // Owner may be null, in which case only the field changes and no post-set hook runs.
        if (null != Owner)
        {
            Owner.PostSetBeatableType();
        }
	}

    //의 enemy 타입 접근
    public BeatableType GetEnemyFlags()
    {
        return MyEnemyFlags;
    }
    public void SetEnemyFlags( BeatableType type )
    {
        MyEnemyFlags = type;
    }
}
