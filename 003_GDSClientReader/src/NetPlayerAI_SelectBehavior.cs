/// <summary>
/// Chooses the AI's next combat behaviour by a weighted random draw. SetData picks one ratio set in
/// priority order. The first is the EnemyDown set, when the active character's HP ratio is under
/// UnderHpRatio or the nearest enemy player cannot use skills. The next is the first attack-count
/// entry whose threshold the active character's hits per second reach. The last is the entry for
/// the active character's class, split by HP lead. OnEnter reads ActiveChar and _charData, which
/// only SetData assigns, and turns that set into the next state.
/// </summary>
public class NetPlayerAI_SelectBehavior : Common_AttackBase
{
    private NetPlayerAI_BehaviorRatioData _charData = null;

    private Player ActiveChar = null;

    //op 행동 제어 캐릭터별 타입
    //*. 전반적으로는 공격 확률이 높지만, 약점이 보이면 피하기와 방어도 행동한다.

    int cnt_Escape = 0;

    public NetPlayerAI_SelectBehavior(FSMSystem<Character> Machine ) : base( Machine )
    {
        ID	=	StateID.eStateID_NetPlayerAI_SelectBehavior;
    }

    public override void SetData()
    {
        _charData = null;   // chosen afresh on each entry, by who is ahead now
        NetPlayerAIData refData = GetAIData<NetPlayerAIData>();
        if( null != refData 
            && null != refData.data_SelectBehavior 
            && null != refData.data_SelectBehavior.charDatas 
            && 0 < refData.data_SelectBehavior.charDatas.Length
            && null != CurAIFSM )
        {
            Player target = GetNearestEnemy() as Player;

            ActiveChar = CurAIFSM.GetActivePlayer();

            //체력 저하 또는 쿨타임 중일 경우 -----------
            if( ( null != ActiveChar && ActiveChar.GetHPRatio() < refData.data_SelectBehavior.EnemyDownData.UnderHpRatio )
                || ( null != target && target.IsUnableSkillCondition() )
                )
            {
                // This set takes priority, because the later branches only run while _charData is
                // still null.
                _charData = refData.data_SelectBehavior.EnemyDownData.ratioDatas;
            }

            //공격 밀어붙이기 체크 ---------------------
            if( null == _charData 
                && null != ActiveChar
                )
            {             
                // Entries are tried in array order and the first whose AtkCountOver is at or below
                // HitCountPerSec wins, so the data's ordering decides overlaps.
                foreach( NetPlayerAI_AtkCountOverBehaviorData atkoverData in refData.data_SelectBehavior.atkCntOVerDatas )
                {
                    if( atkoverData.AtkCountOver <= ActiveChar.HitCountPerSec )
                    {
                        _charData = atkoverData.ratioDatas;
                        return;
                    }
                }
            }

            //캐릭터
            if( null == _charData 
                && null != ActiveChar
                && null != target
                )
            {
                GDE_ClassType curClassType = ActiveChar.GetPlayerClassType();
                foreach( NetPlayerAI_CharBehaviorData charData in refData.data_SelectBehavior.charDatas )
                {
                    if( charData.ClassType == curClassType )
                    {
                        float hpRatio_Active = ActiveChar.GetHPRatio();
                        // Target is a Player here; the class branch only runs when a ratio set
                        // was not already chosen.
                        float hpRatio_AI = target.GetHPRatio();

                        // A result above 1 means the active character keeps a larger share of its
                        // HP, e.g. 0.8 / 0.4 = 2 picks ratioDatas_High, while exactly equal ratios
                        // (1) pick ratioDatas_Low.
                        float hpRatio_Previous = hpRatio_Active / hpRatio_AI;

                        NetPlayerAI_BehaviorRatioData ratioData = hpRatio_Previous > 1f ?
                                charData.ratioDatas_High : charData.ratioDatas_Low;

                        _charData = ratioData;
                        return;
                    }
                }
            }
        }
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // Failing the gate skips the draw entirely and sends the machine back to Ready.
        if( false == Check_Exception() )
        {
            SetNextState(  StateID.eStateID_NetPlayerAI_Ready );
            return;
        }

        if( null == ActiveChar )
            return;

        //가장 가까운 적 체크
        Player target = GetNearestEnemy() as Player;
        if( null == ActiveChar )
            return;

        //누적합 Ratio로 체크하도록 한다
        NetPlayerAI_BehaviorRatioData accumuData = new NetPlayerAI_BehaviorRatioData( _charData );
        
        // Turns the weights into running totals in the order SpaceOut, Defense, Escape, ReadFace,
        // Attack, e.g. weights 10, 20, 10, 10, 50 become thresholds 10, 30, 40, 50, 100.
        accumuData.DefenseRatio += accumuData.SpaceOutRatio;
        accumuData.EscapeRatio += accumuData.DefenseRatio;
        accumuData.ReadFaceRatio += accumuData.EscapeRatio;
        accumuData.AttackRatio += accumuData.ReadFaceRatio;

        // The draw spans 0 to the total weight and each branch tests its threshold with strict
        // greater-than, so in the example a draw of 35 lands in Escape (30 to 40).
        float fRndValue = UnityEngine.Random.RandomRange(0.0f, accumuData.AttackRatio);

        if( accumuData.SpaceOutRatio > fRndValue )
        {
            SetNextState( StateID.eStateID_NetPlayerAI_SpaceOut );
        } 
        else if( accumuData.DefenseRatio > fRndValue )
        {
            //방어는 방어 스킬이 있는 경우에만 한다.
            if( GetActivePlayer().CanUseSkill((int)NetPlayer_SkillType.DEFENSE) )
            {
                SetNextState( StateID.eStateID_NetPlayerAI_Defense );
            }
            else
            {
                // The Defense band falls back to ReadFace when the defense skill cannot be used.
                SetNextState( StateID.eStateID_NetPlayerAI_ReadFace );
            }
        }
        else if( accumuData.EscapeRatio > fRndValue )
        {
            SetNextState( StateID.eStateID_NetPlayerAI_Escape );
        }
        else if( accumuData.ReadFaceRatio > fRndValue )
        {
            SetNextState( StateID.eStateID_NetPlayerAI_ReadFace );
        } 
        else
        {
            // The remaining band, from the ReadFace total up to the Attack total, is the attack
            // weight and leads to Chase.
            SetNextState( StateID.eStateID_NetPlayerAI_Chase );
        }
    }

    /// <summary>
    /// Returns true only with an active player free of IsUnableSkillCondition and a nearest enemy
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
