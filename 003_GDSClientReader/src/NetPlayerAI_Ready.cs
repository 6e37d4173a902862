public class NetPlayerAI_Ready : Common_Base
{
    public NetPlayerAI_Ready(FSMSystem<Character> Machine ) : base( Machine )
    {
        ID	=	StateID.eStateID_NetPlayerAI_Ready;
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate() 
    {
        base.OnUpdate();

        // Each update bails out until auto combat exists, is in PVP mode and the fighter can act
        // on a target, so the state keeps polling until all hold.
        if(false == MonoSingleton<AutoCombatManager>.IsValid())
            return;

        if(false == MonoSingleton<AutoCombatManager>.instance.IsAutoCombatPVP() )
            return;

        if(false == Check_Exception() )
            return;

        //캐릭터 바꾸기는 정책상 1분에 1회이므로 이 상태에서 처리하지 않음.
        //데이터 읽은 것 보고 일단 캐릭체영거 체크 돌려본다.
        SetNextState(StateID.eStateID_NetPlayerAI_CheckForChangeChar );
    }

    /// <summary>
    /// True only when there is an active player not blocked by skill conditions and a nearest enemy
    /// that is targetable.
    /// </summary>
    public bool Check_Exception()
    {
        Player refActiveChar = GetActivePlayer();
        if( null == refActiveChar )
            return false;

        //쿨타임 차고 있으면 패스
        if( refActiveChar.IsUnableSkillCondition())
            return false;
        
        //가장 가까운 적 확인
        Beatable beatable = GetNearestEnemy();
        if( null == beatable )
            return false;

        if( false == beatable.IsTargetable() )
            return false;

        return true;
    }
}
