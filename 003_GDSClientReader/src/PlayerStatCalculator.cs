/*
 * Computes a character's combat stats from a PlayerDesc by combining several sources: per-level
 * base values from GameDB, summed equipment option values, passive skill effects and meta-force
 * values. Each entry point (the two Refresh overloads and SetNetPlayerData) runs the same fixed
 * sequence. Clear zeroes the stats, then the descriptor, level table row, equipment arrays,
 * passive array and meta-force array are filled, and only then Cal_AllStat reads them all. The
 * local path reads equipment and meta-force from the global PlayerData, while the network path
 * reads them from the descriptor's own EquipInfo and MetaForcesInfos lists. Results sit in
 * TorraLor wrapper fields behind properties whose setters are protected.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using NetworkData;

// 캐릭터 각 스탯 수치 계산 클래스
public class PlayerStatCalculator
{
    /// <summary>
    /// Stored by SetStandardInfo and read by Cal_AllStat to find the equipped weapon, so it must be
    /// set before any stat calculation runs.
    /// </summary>
    private PlayerDesc playerCharInfo;                          // 캐릭터 기본 정보
    /// <summary>
    /// Level table row chosen in SetLvInfo by class and level; it supplies the base attack,
    /// defence, HP, stamina, critical, execution, interrupt and move speed values used by the cal_
    /// methods.
    /// </summary>
    private GDS_ClientDefine.GDS_PlayerLevelStat lv_Stat;       // 레벨 스텟 정보

    // 장비 아비타입별 두 옵션 값 ( 메인 : \ 서브 : _로 표기 ) 
    private TORRALOR.TorraLorFloat[] mainOptionValues;       // web 메인 opt타입값 + services 메인 opt타입값
    /// <summary>
    /// Indexed by GDE_AvilType cast to int over 18 slots; each slot holds the sum of that sub
    /// option across all equipped items.
    /// </summary>
    private TORRALOR.TorraLorFloat[] subOptionValues;        // web 보조 opt타입값 + services 보조 opt타입값

    // 패시브 아비(메타포스 포함)
    private TORRALOR.TorraLorFloat[] passiveValues;             // services 패시브 값

	/// <summary>
	/// Sized to the number of names in GDE_MetaForceSkill, with slot i holding the value for the
	/// skill whose underlying value is i.
	/// </summary>
	private TORRALOR.TorraLorFloat[] metaforceValues;           // services 메타포스 값


    // 레벨
	public TORRALOR.TorraLorInt nmssExp = new TORRALOR.TorraLorInt();
	public TORRALOR.TorraLorInt nmssLv = new TORRALOR.TorraLorInt();
    /// <summary>
    /// Progress toward the next level as a percentage from 0 to 100, set by SetLvInfo.
    /// </summary>
    public TORRALOR.TorraLorFloat nmssLevelUpExpPercent = new TORRALOR.TorraLorFloat();

    // 스텟
	public TORRALOR.TorraLorFloat nmssAP_Min = new TORRALOR.TorraLorFloat();
	public TORRALOR.TorraLorFloat nmssAP_Max = new TORRALOR.TorraLorFloat();
	public TORRALOR.TorraLorFloat nmssAP_Avg = new TORRALOR.TorraLorFloat();
	public TORRALOR.TorraLorFloat nmssDP = new TORRALOR.TorraLorFloat();
	public TORRALOR.TorraLorFloat nmssHP_Max = new TORRALOR.TorraLorFloat();
	public TORRALOR.TorraLorFloat nmssHP_Regen = new TORRALOR.TorraLorFloat();
	public TORRALOR.TorraLorFloat nmssStamina_Max = new TORRALOR.TorraLorFloat();
	public TORRALOR.TorraLorFloat nmssStamina_RegenSP = new TORRALOR.TorraLorFloat();
	public TORRALOR.TorraLorFloat nmssCriticalDmg = new TORRALOR.TorraLorFloat();
	public TORRALOR.TorraLorFloat nmssCriticalRate = new TORRALOR.TorraLorFloat();
	public TORRALOR.TorraLorFloat nmssExcutionRate = new TORRALOR.TorraLorFloat();
	public TORRALOR.TorraLorFloat nmssInterruptRate = new TORRALOR.TorraLorFloat();

    //---------------------------------------------------------
	public TORRALOR.TorraLorFloat nmssEndure_Fire = new TORRALOR.TorraLorFloat(); // 화상인내
	public TORRALOR.TorraLorFloat nmssEndure_Poison = new TORRALOR.TorraLorFloat(); // 중독인내
	public TORRALOR.TorraLorFloat nmssEndure_Freeze = new TORRALOR.TorraLorFloat(); // 빙결인내
	public TORRALOR.TorraLorFloat nmssEndure_Elec = new TORRALOR.TorraLorFloat(); // 감전인내
    //---------------------------------------------------------

	public TORRALOR.TorraLorFloat nmssEndure_NeerAtk = new TORRALOR.TorraLorFloat(); // 근접공격 인내력
	public TORRALOR.TorraLorFloat nmssEndure_FarAtk = new TORRALOR.TorraLorFloat(); // 원거리공격 인내력

	public TORRALOR.TorraLorFloat nmssComboDmgRate = new TORRALOR.TorraLorFloat();       // 콤보 추가 데미지
	public TORRALOR.TorraLorFloat nmssSkillDmgRate = new TORRALOR.TorraLorFloat();       // 스킬 추가 데미지
	public TORRALOR.TorraLorFloat nmssHP_Absorption = new TORRALOR.TorraLorFloat();      // 데미지 흡혈
	public TORRALOR.TorraLorFloat nmssMoveSpeed = new TORRALOR.TorraLorFloat();         // 이동속도

    //-------------------생성자-----------------------------

    public PlayerStatCalculator(PlayerDesc _desc)
    {
       // Runs the full local-player pipeline at once, so the instance holds finished stats as soon
       // as it is constructed.
       Refresh(_desc);
    }

    /// <summary>
    /// Computes stats as if the character were at the given level, with Exp and level-up progress
    /// left at zero.
    /// </summary>
    public PlayerStatCalculator(PlayerDesc _desc, int _fake_lv)
    {
        Refresh(_desc, _fake_lv);
    }
    #region 멀티
    /// <summary>
    /// Uses the network path, which takes equipment and meta-force data from the descriptor rather
    /// than from the global PlayerData.
    /// </summary>
    public PlayerStatCalculator(PlayerDesc _desc, bool _enable)
    {
        SetNetPlayerData(_desc);
    }
    #endregion
    //-------------------------------------------------------

    #region Getter & Setter

    public int Exp
    {
        get { return nmssExp.get(); }
        // The protected setter means only this class and its subclasses write through the
        // property; every write goes into the TorraLor wrapper.
        protected set { nmssExp.set(value); }
    }

    public int Lv
    {
        get { return nmssLv.get(); }
        protected set { nmssLv.set(value); }
    }

    public float LevelUpExpPercent
    {
        get { return nmssLevelUpExpPercent.get(); }
        protected set { nmssLevelUpExpPercent.set(value); }
    }

    public float AP_Min
    {
        get { return nmssAP_Min.get(); }
        protected set { nmssAP_Min.set(value); }
    }

    public float AP_Max
    {
        get { return nmssAP_Max.get(); }
        protected set { nmssAP_Max.set(value); }
    }

    public float AP_Avg
    {
        get { return nmssAP_Avg.get(); }
        protected set { nmssAP_Avg.set(value); }
    }

    public float DP
    {
        get { return nmssDP.get(); }
        protected set { nmssDP.set(value); }
    }

    public float HP_Max
    {
        get { return nmssHP_Max.get(); }
        protected set { nmssHP_Max.set(value); }
    }

    public float HP_Regen
    {
        get { return nmssHP_Regen.get(); }
        protected set { nmssHP_Regen.set(value); }
    }

    public float Stamina_Max
    {
        get { return nmssStamina_Max.get(); }
        protected set { nmssStamina_Max.set(value); }
    }

    public float Stamina_RegenSP
    {
        get { return nmssStamina_RegenSP.get(); }
        protected set { nmssStamina_RegenSP.set(value); }
    }

    public float CriticalDmg
    {
        get { return nmssCriticalDmg.get(); }
        protected set { nmssCriticalDmg.set(value); }
    }

    public float CriticalRate
    {
        get { return nmssCriticalRate.get(); }
        protected set { nmssCriticalRate.set(value); }
    }

    public float ExcutionRate
    {
        get { return nmssExcutionRate.get(); }
        protected set { nmssExcutionRate.set(value); }
    }

    public float InterruptRate
    {
        get { return nmssInterruptRate.get(); }
        protected set { nmssInterruptRate.set(value); }
    }

    //---------------------------------------------------------
    public float Endure_Fire
    {
        get { return nmssEndure_Fire.get(); }
        protected set { nmssEndure_Fire.set(value); } 
    }

    public float Endure_Poison
    {
        get { return nmssEndure_Poison.get(); }
        protected set { nmssEndure_Poison.set(value); }
    }

    public float Endure_Freeze
    {
        get { return nmssEndure_Freeze.get(); }
        protected set { nmssEndure_Freeze.set(value); }
    }

    public float Endure_Elec
    {
        get { return nmssEndure_Elec.get(); }
        protected set { nmssEndure_Elec.set(value); }
    }
	//------------------------------------------------------------

    public float Endure_NeerAtk
    {
        get { return nmssEndure_NeerAtk.get(); }
        protected set { nmssEndure_NeerAtk.set(value); }
    }

    public float Endure_FarAtk
    {
        get { return nmssEndure_FarAtk.get(); }
        protected set { nmssEndure_FarAtk.set(value); }
    }

    public float ComboDmgRate
    {
        get { return nmssComboDmgRate.get(); }
        protected set { nmssComboDmgRate.set(value); }
    }


    public float SkillDmgRate
    {
        get { return nmssSkillDmgRate.get(); }
        protected set { nmssSkillDmgRate.set(value); }
    }

    public float HP_Absorption
    {
        get { return nmssHP_Absorption.get(); }
        protected set { nmssHP_Absorption.set(value); }
    }

    public float MoveSpeed
    {
        get { return nmssMoveSpeed.get(); }
        protected set { nmssMoveSpeed.set(value); }
    }
    #endregion

    /// <summary>
    /// The order is required. Cal_AllStat indexes the arrays created by SetItemInfo, SetPassiveInfo
    /// and SetMetaForce and reads lv_Stat and playerCharInfo, so it must come last.
    /// </summary>
    public void Refresh(PlayerDesc _desc)
    {
        // 데이터 클리어
        Clear();

        // 기본정보 세팅
        SetStandardInfo(_desc);

        // 레벨 정보 세팅
        SetLvInfo(_desc);

        // 장비 아비 정보 세팅
        SetItemInfo(_desc);

        // 패시브 정보 세팅
        SetPassiveInfo(_desc);

        // 메타포스 정보 세팅
        SetMetaForce(_desc);

        // 입력된 정보로 스텟 계산시작 
        Cal_AllStat();
    }

    /// <summary>
    /// Same sequence as Refresh, except that the level comes from the argument instead of from the
    /// character's experience.
    /// </summary>
    public void Refresh(PlayerDesc _desc, int _fake_lv)
    {
        // 데이터 클리어
        Clear();

        // 기본정보 세팅
        SetStandardInfo(_desc);

        // 레벨 정보 세팅
        SetLvInfo(_desc, _fake_lv);

        // 장비 아비 정보 세팅
        SetItemInfo(_desc);

        // 패시브 정보 세팅
        SetPassiveInfo(_desc);

        // 메타포스 정보 세팅
        SetMetaForce(_desc);

        // 입력된 정보로 스텟 계산시작 
        Cal_AllStat();
    }
    #region 멀티
    /// <summary>
    /// Same sequence as Refresh, but equipment comes from _desc.EquipInfo and meta-force levels
    /// come from _desc.MetaForcesInfos.
    /// </summary>
    public void SetNetPlayerData(PlayerDesc _desc)
    {
        // 데이터 클리어
        Clear();

        // 기본정보 세팅
        SetStandardInfo(_desc);

        // 레벨 정보 세팅
        SetLvInfo(_desc);

        // 장비 아비 정보 세팅
        SetItemNetInfo(_desc);

        // 패시브 정보 세팅
        SetPassiveInfo(_desc);

        // 메타포스 정보 세팅
        SetNetPlayerMetaforce(_desc);

        // 입력된 정보로 스텟 계산시작 
        Cal_AllStat();
    }
    #endregion
    
    // 데이터 조각 초기화
    private void Clear()
    {
        // 레벨
        Exp = 0;
        // Only the output stats are reset here; the option arrays are replaced wholesale by the
        // Set methods that follow.
        Lv = 0;
        LevelUpExpPercent = 0f;

        // 스텟
        AP_Min = 0f;
        AP_Max = 0f;
        AP_Avg = 0f;
        DP = 0f;
        HP_Max = 0f;
        HP_Regen = 0f;
        Stamina_Max = 0f;
        Stamina_RegenSP = 0f;
        CriticalDmg = 0f;
        CriticalRate = 0f;
        ExcutionRate = 0f;
        InterruptRate = 0f;

        //---------------------------------------
		Endure_Fire = 0f;
		Endure_Poison = 0f;
		Endure_Freeze = 0f;
		Endure_Elec = 0f;
        //---------------------------------------


        Endure_NeerAtk = 0f;
        Endure_FarAtk = 0f;
        ComboDmgRate = 0f;
        SkillDmgRate = 0f;
        HP_Absorption = 0f;
        MoveSpeed = 0f;
    }

    // 입력된 캐릭터 정보 셋
    private void SetStandardInfo(PlayerDesc _desc)
    {
        // Keeps a reference to the descriptor so Cal_AllStat can query its weapon slot later.
        playerCharInfo = _desc;
    }

    // 입력된 캐릭터 레벨정보 셋
    private void SetLvInfo(PlayerDesc _desc)
    {
        // The level is derived from accumulated experience through the GameDB table, not read from
        // the descriptor.
        Exp = _desc.CharInfo.Exp;
        Lv = (GameDB.GetInstance()).CalculatePlayerLevel(Exp);

        // At level 60 or higher progress is pinned to 100 and no next-level threshold is looked
        // up.
        if (Lv >= 60)
        {
            LevelUpExpPercent = 100;
        }
        else
        {
            // GetPlayerReqExp(Lv) serves as the experience needed to leave this level and
            // GetPlayerReqExp(Lv - 1) as the experience at which this level began.
            float _nextLvExp = (GameDB.GetInstance()).GetPlayerReqExp(Lv);
            float _thisLvExp = (GameDB.GetInstance()).GetPlayerReqExp(Lv - 1);

            // Float division of progress within the level. For example, thresholds 1000 and 1500
            // with Exp 1200 give (200 / 500) * 100 = 40.
            LevelUpExpPercent = ((Exp - _thisLvExp) / (_nextLvExp - _thisLvExp)) * 100;
        }

        // CharacterID is cast to GDE_ClassType to find the class, and the class and level together
        // select the base stat row.
        GDS_ClientDefine.GDS_Player _playerInfo = (GameDB.GetInstance()).FindPlayer((GDE_ClassType)_desc.CharInfo.CharacterID);
        lv_Stat = GameDB.GetInstance().FindPlayerLevelStat(_playerInfo.ClassType, Lv);
    }

    private void SetLvInfo(PlayerDesc _desc, int _fake_lv)
    {
        // 데이터 클리어
        Exp = 0;
        // The forced level is used as given to select the level table row; it is not checked
        // against the character's experience.
        Lv = _fake_lv;
        LevelUpExpPercent = 0f;

        // The lookup is the same as in the experience-based overload, but keyed by the forced
        // level.
        GDS_ClientDefine.GDS_Player _playerInfo = (GameDB.GetInstance()).FindPlayer((GDE_ClassType)_desc.CharInfo.CharacterID);
        lv_Stat = GameDB.GetInstance().FindPlayerLevelStat(_playerInfo.ClassType, Lv);
    }

    /// <summary>
    /// Equipment comes from the global PlayerData inventory for this character ID, not from the
    /// descriptor.
    /// </summary>
    private void SetItemInfo(PlayerDesc _desc)
    {
        // 장착된 아이템 목록 얻기
        List<ItemInfo> _equipItems = PlayerData.gPlayerData.Inven_GetEquipedItems(_desc.CharInfo.CharacterID);
        
        // 메인 옵션 초기화 및 생성
        mainOptionValues = new TORRALOR.TorraLorFloat[3];
        // Fresh wrappers on every call make the sums start from zero, so a repeated refresh does
        // not double-count items.
        for (int i = 0; i < mainOptionValues.Length; ++i)
        {
            mainOptionValues[i] = new TORRALOR.TorraLorFloat();
        }

        // 서브옵션 초기화 및 생성
        subOptionValues = new TORRALOR.TorraLorFloat[18];
        // Each of the 18 sub option slots also starts from a fresh wrapper.
        for (int i = 0; i < subOptionValues.Length; ++i)
        {
            subOptionValues[i] = new TORRALOR.TorraLorFloat();
        }

        // 장착한 아이템 옵션들 정보 입력
        foreach (ItemInfo _item in _equipItems)
        {
            // 메인옵션 입력
            mainOptionValues[(int)_item.mainAvil.avilType].add(CombatFomular.Cal_MainAvilValue(_item));

            // 서브옵션 입력
            for (int j = 0; j < _item.Cnt_SubAvil; ++j)
            {
                // Only the first Cnt_SubAvil entries are read, and their raw values are summed, so
                // two items with the same sub option type add together.
                subOptionValues[(int)_item.subAvils[j].avilType].add(_item.subAvils[j].value);
            }
        }
    }

    #region 멀티
    /// <summary>
    /// Mirrors SetItemInfo but reads the equipped list carried in the descriptor, for a player
    /// whose inventory is not in the local PlayerData.
    /// </summary>
    private void SetItemNetInfo(PlayerDesc _desc)
    {
        // 장착된 아이템 목록 얻기
        List<ItemInfo> _equipItems = _desc.EquipInfo;

        // 메인 옵션 초기화 및 생성
        mainOptionValues = new TORRALOR.TorraLorFloat[3];
        // The arrays are rebuilt with the same sizes as in SetItemInfo.
        for (int i = 0; i < mainOptionValues.Length; ++i)
        {
            mainOptionValues[i] = new TORRALOR.TorraLorFloat();
        }

        // 서브옵션 초기화 및 생성
        subOptionValues = new TORRALOR.TorraLorFloat[18];
        for (int i = 0; i < subOptionValues.Length; ++i)
        {
            subOptionValues[i] = new TORRALOR.TorraLorFloat();
        }

        // 장착한 아이템 옵션들 정보 입력
        foreach (ItemInfo _item in _equipItems)
        {
            // 메인옵션 입력
            mainOptionValues[(int)_item.mainAvil.avilType].add(CombatFomular.Cal_MainAvilValue(_item));

            // 서브옵션 입력
            for (int j = 0; j < _item.Cnt_SubAvil; ++j)
            {
                // Accumulates the same way as the local path: the raw sub option value is added
                // into its type's slot.
                subOptionValues[(int)_item.subAvils[j].avilType].add(_item.subAvils[j].value);
            }
        }
    }
    #endregion

    /// <summary>
    /// Builds 9 slots indexed by GDE_SK_Passive cast from the loop counter. A slot stays 0 when the
    /// skill is absent or at level 0.
    /// </summary>
    private void SetPassiveInfo(PlayerDesc _desc)
    {
        // 패시브 옵션 초기화 및 생성
        passiveValues = new TORRALOR.TorraLorFloat[9];
        for (int i = 0; i < passiveValues.Length; ++i)
        {
            passiveValues[i] = new TORRALOR.TorraLorFloat();
        }

        // 소지 패시브에 따른 분석             // 패시브 ID 0~8, 0은 사용안함, 실제는 1~8 ( 원래는 1~7이었지만 멀티에 따라 8로 늘어난 정보 )
        for(int i = 0; i < 9; ++i)
        {
            // The lookup takes the descriptor, so the passive levels belong to the described
            // character.
            UserPassiveSkill _skill = PlayerData.gPlayerData.Skill_FindUserPassive(_desc, (GDE_SK_Passive)i);

            if(_skill != null)
            {
                if (_skill.Level > 0)
                {
                    // The effect value comes from the table entry for this passive at the skill's
                    // current level and is cast to float before being added.
                    GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive _leveleffect = GameDB.GetInstance().FindLevelUpSkillEffect_UserPassive((GDE_SK_Passive)i, _skill.Level);
                    passiveValues[i].add((float)_leveleffect.EffectValue);
                }
            }
        }
    }

	private void SetMetaForce(PlayerDesc _desc)
	{
		// The slot count equals the number of names in the enum, and each index is cast straight
		// back to GDE_MetaForceSkill.
		int _metaForceCnt = System.Enum.GetNames(typeof(GDE_MetaForceSkill)).Length;

		// 메타포스 옵션 초기화 및 생성
		metaforceValues = new TORRALOR.TorraLorFloat[_metaForceCnt];
		for (int i = 0; i < metaforceValues.Length; ++i)
		{
			metaforceValues[i] = new TORRALOR.TorraLorFloat();
		}

		for (int i = 0; i < _metaForceCnt; ++i)
		{
            // Looks up the character's meta-force level for this skill in the global PlayerData,
            // keyed by class and skill.
            NetworkData.MetaForceInfo _forceInfo = PlayerData.gPlayerData.MetaForce_FindInfoByID((GDE_ClassType)_desc.CharInfo.CharacterID, (GDE_MetaForceSkill)i);
			if(_forceInfo == null)
			{
				// A meta-force the character does not own contributes 0.
				metaforceValues[i].set(0);
				continue;
			}

			// Two table rows are needed: one for the owned level and one for the skill's default
			// value and per-level parameter.
			GDS_ClientDefine.GDS_MetaForceLevel _level = GameDB.GetInstance ().FindMetaForceLevel (_forceInfo.level);
			GDS_ClientDefine.GDS_MetaForce _force = GameDB.GetInstance ().FindMetaForce ((GDE_MetaForceSkill)i);

			// The int from CalcValue is stored as a float in the slot.
			metaforceValues[i].set( CalcValue (_force, _level));
		}
	}
    #region 멀티
    /// <summary>
    /// Linear search of the list. It returns the first entry whose owner matches the class and
    /// whose meta_force_id matches the skill, or null if none matches.
    /// </summary>
    MetaForceInfo GetNetMetaforce(List<MetaForceInfo> metaforces, GDE_ClassType classID, GDE_MetaForceSkill meta_force_type_id)
    {
        int _classID = (int)classID;
        int _meta_force_type_id = (int)meta_force_type_id;

        for (int i = 0; i < metaforces.Count; ++i)
        {
            // Both the class and the skill must match, so entries for other classes in the same
            // list are ignored.
            if(metaforces[i].owner == _classID && metaforces[i].meta_force_id == _meta_force_type_id)
                return metaforces[i];
        }
        return null;
    }

    /// <summary>
    /// Mirrors SetMetaForce but searches the descriptor's MetaForcesInfos list through
    /// GetNetMetaforce instead of PlayerData.
    /// </summary>
    private void SetNetPlayerMetaforce(PlayerDesc _desc)
    {
        int _metaForceCnt = System.Enum.GetNames(typeof(GDE_MetaForceSkill)).Length;

        // 메타포스 옵션 초기화 및 생성
        metaforceValues = new TORRALOR.TorraLorFloat[_metaForceCnt];
        for (int i = 0; i < metaforceValues.Length; ++i)
        {
            metaforceValues[i] = new TORRALOR.TorraLorFloat();
        }

        for (int i = 0; i < _metaForceCnt; ++i)
        {
            // A missing entry in the network list is treated the same as an unowned meta-force.
            NetworkData.MetaForceInfo _forceInfo = GetNetMetaforce(_desc.MetaForcesInfos, (GDE_ClassType)_desc.CharInfo.CharacterID, (GDE_MetaForceSkill)i);
            if (_forceInfo == null)
            {
                metaforceValues[i].set(0);
                continue;
            }

            GDS_ClientDefine.GDS_MetaForceLevel _level = GameDB.GetInstance().FindMetaForceLevel(_forceInfo.level);
            GDS_ClientDefine.GDS_MetaForce _force = GameDB.GetInstance().FindMetaForce((GDE_MetaForceSkill)i);

            // The same formula as the local path is applied to the network-provided level.
            metaforceValues[i].set(CalcValue(_force, _level));
        }
    }

    /// <summary>
    /// Rebuilds the meta-force array with every slot explicitly set to zero, one slot per
    /// GDE_MetaForceSkill name.
    /// </summary>
    private void ClearMetaforce()
    {
        int _metaForceCnt = System.Enum.GetNames(typeof(GDE_MetaForceSkill)).Length;

        // 메타포스 옵션 초기화 및 생성
        metaforceValues = new TORRALOR.TorraLorFloat[_metaForceCnt];
        for (int i = 0; i < metaforceValues.Length; ++i)
        {
            metaforceValues[i] = new TORRALOR.TorraLorFloat();
        }

        for (int i = 0; i < _metaForceCnt; ++i)
        {
            metaforceValues[i].set(0f);
        }
    }
    #endregion

    /// <summary>
    /// Public, so it can be called again to recompute from the stored arrays. It relies on lv_Stat
    /// and all option arrays having been set by one of the refresh paths first.
    /// </summary>
    public void Cal_AllStat()
    {
        // 무기에 따른 데미지 변경 처리 ~~~
        float _weaponMin = 1;
        // Both multipliers start at 1, so with no weapon, no item data or no main option entry the
        // min and max attack equal the average.
        float _weaponMax = 1;
        // The weapon is found through the stored descriptor's slot rather than through the item
        // list used for the option sums.
        ItemInfo _equip = playerCharInfo.GetEquipedItemForSlot(GDE_EquipSlot.GDE_EquipSlot_Weapon);
        if(_equip != null)
        {
            GDS_ClientDefine.GDS_Item _item = _equip.GetItemDbData();
            if(_item != null)
            {
                GDS_ClientDefine.GDS_ItemOption _weapon = GameDB.GetInstance().Find_MainAvil(_item.OptionID);
                if(_weapon != null)
                {
                    // BattleRangeMin and BattleRangeMax are per-mille. For example, 200 and 300
                    // give multipliers of 0.8 and 1.3.
                    _weaponMin -= _weapon.BattleRangeMin * 0.001f;
                    _weaponMax += _weapon.BattleRangeMax * 0.001f;
                }
            }
        }
        
        // 평균, 최소, 최대 계산
        AP_Avg = cal_Atk_BySetData();
        // Only the equipment attack option is scaled. With base 500 and an option sum of 100 under
        // a 0.8 multiplier, the result is 500 + 80 plus the passive and meta-force values.
        AP_Min = cal_Atk( lv_Stat.Base_Attack, 
                            mainOptionValues[(int)E_AptitudeType.ATK].get() * _weaponMin,
                            passiveValues[(int)GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack].get(),
                            metaforceValues[(int)GDE_MetaForceSkill.GDE_MetaForceSkill_Detail].get() );

        AP_Max = cal_Atk( lv_Stat.Base_Attack, 
                            mainOptionValues[(int)E_AptitudeType.ATK].get() * _weaponMax,
                            passiveValues[(int)GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack].get(),
                            metaforceValues[(int)GDE_MetaForceSkill.GDE_MetaForceSkill_Detail].get() );

        // Each remaining stat is computed by its own _BySetData method from the arrays already
        // filled.
        DP = cal_Def_BySetData();
        HP_Max = cal_Hp_BySetData();
        HP_Regen = cal_HpRegen_BySetData();
        Stamina_Max = cal_Sp_BySetData();
        Stamina_RegenSP = cal_SpRegen_BySetData();
        CriticalDmg = cal_CriDmg_BySetData();
        CriticalRate = cal_CriRate_BySetData();
        ExcutionRate = cal_Exc_BySetData();
        InterruptRate = cal_Inr_BySetData();

        Endure_Fire = cal_FireDebufEndue_BySetData(); // 화상 인내력
        Endure_Poison = cal_PoisonDebufEndue_BySetData(); // 중독 인내력
        Endure_Freeze = cal_FreezeDebufEndue_BySetData(); // 빙결 인내력
        Endure_Elec = cal_ElecDebufEndue_BySetData(); // 감전 인내력

        Endure_NeerAtk = cal_Endure_NeerAtk_BySetData();
        Endure_FarAtk = cal_Endure_FarAtk_BySetData();

        SkillDmgRate = cal_SkillDmg_BySetData();
        ComboDmgRate = cal_ComboDmg_BySetData();
        HP_Absorption = cal_HpAbsorption_BySetData();
        MoveSpeed = cal_MoveSpd_BySetData();
    }

    // 공격력 수치 계산
    private float cal_Atk( float _lv_value, float _avil_value, float _sk_value, float _meta_value)
    {
        // Plain sum of the level base, equipment, passive and meta-force values.
        return _lv_value + _avil_value + _sk_value + _meta_value;
    }

    private float cal_Atk_BySetData()
    {
        // Attack draws on the main ATK option, the IncreaseAttack passive and the Detail
        // meta-force.
        return cal_Atk( lv_Stat.Base_Attack, mainOptionValues[(int)E_AptitudeType.ATK].get(), passiveValues[(int)GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack].get(), metaforceValues[(int)GDE_MetaForceSkill.GDE_MetaForceSkill_Detail].get());
    }

    // 방어력 수치 계산
    private float cal_Def(float _lv_value, float _avil_value, float _sk_value, float _meta_value)
    {
        // Same additive formula as attack.
        return _lv_value + _avil_value + _sk_value + _meta_value;
    }

    private float cal_Def_BySetData()
    {
        // Defence draws on the main DEF option, the IncreaseDefence passive and the Agility
        // meta-force.
        return cal_Def( lv_Stat.Base_Defence, mainOptionValues[(int)E_AptitudeType.DEF].get(), passiveValues[(int)GDE_SK_Passive.GDE_SK_Passive_IncreaseDefence].get(), metaforceValues[(int)GDE_MetaForceSkill.GDE_MetaForceSkill_Agility].get());
    }

    // 체력 수치 계산
    private float cal_Hp(float _lv_value, float _avil_value, float _sk_value, float _meta_value)
    {
        // The equipment value is a per-mille rate on the base, not a flat add. For example, base
        // 1000 with rate 50 gives 1000 * 1.05 = 1050 before the passive and meta-force are added.
        return _lv_value * (1 + _avil_value * 0.001f) + _sk_value + _meta_value;
    }

    private float cal_Hp_BySetData()
    {
        // HP draws on the Avil_Hp_Rate sub option, the IncreaseMaxHP passive and the Strength
        // meta-force.
        return cal_Hp( lv_Stat.Base_MHP, subOptionValues[(int)GDE_AvilType.Avil_Hp_Rate].get(), passiveValues[(int)GDE_SK_Passive.GDE_SK_Passive_IncreaseMaxHP].get(), metaforceValues[(int)GDE_MetaForceSkill.GDE_MetaForceSkill_Strength].get());
    }

    // 스테미너(근력) 수치 계산
    private float cal_Sp(float _lv_value, float _avil_value, float _sk_value, float _meta_value)
    {
        // Same per-mille scaling as HP, applied to the stamina base.
        return _lv_value * (1 + _avil_value * 0.001f) + _sk_value + _meta_value;
    }

    private float cal_Sp_BySetData()
    {
        // Stamina draws on the Avil_St_Rate sub option, the IncreaseStamina passive and the
        // Consentration meta-force.
        return cal_Sp( lv_Stat.Base_MST, subOptionValues[(int)GDE_AvilType.Avil_St_Rate].get(), passiveValues[(int)GDE_SK_Passive.GDE_SK_Passive_IncreaseStamina].get(), metaforceValues[(int)GDE_MetaForceSkill.GDE_MetaForceSkill_Consentration].get());
    }


    // 크리티컬 확률 계산
    private float cal_CriRate(float _lv_value, float _avil_value, float _sk_value)
    {
        // No meta-force term; it is the level base plus the sub option plus the passive.
        return _lv_value + _avil_value + _sk_value;
    }

    private float cal_CriRate_BySetData()
    {
        // The passive is read from slot 5 by a literal index, not by a named enum value.
        return cal_CriRate( lv_Stat.Base_CriticalValue, subOptionValues[(int)GDE_AvilType.Avil_CriticalRate].get(), passiveValues[5].get());
    }

    // 크리티컬 데미지 계산
    private float cal_CriDmg(float _lv_value, float _avil_value, float _sk_value)
    {
        return _lv_value + _avil_value + _sk_value;
    }

    private float cal_CriDmg_BySetData()
    {
        // The critical damage passive is likewise read from literal slot 6.
        return cal_CriDmg( lv_Stat.Base_CriticalDamage, subOptionValues[(int)GDE_AvilType.Avil_CriticalDamage].get(), passiveValues[6].get());
    }

    // 처형 확률 계산
    private float cal_Exc(float _lv_value, float _avil_value)
    {
        // Execution rate has only the level base and the equipment sub option.
        return _lv_value + _avil_value;
    }

    private float cal_Exc_BySetData()
    {
        return cal_Exc(lv_Stat.Execution_Rate, subOptionValues[(int)GDE_AvilType.Avil_ExecutionRate].get());
    }

    // 경직 확률 계산
    private float cal_Inr(float _lv_value, float _avil_value)
    {
        // Interrupt rate is the level base plus the Avil_RigiRate sub option.
        return _lv_value + _avil_value;
    }

    private float cal_Inr_BySetData()
    {
        return cal_Inr(lv_Stat.Interrupt_Rate, subOptionValues[(int)GDE_AvilType.Avil_RigiRate].get());
    }

    // 체력 회복량 계산
    private float cal_HpRegen(float _avil_value)
    {
        // There is no level base for regeneration; the summed sub option is scaled by 0.1, so 50
        // gives 5.
        return _avil_value * 0.1f;
    }

    private float cal_HpRegen_BySetData()
    {
        return cal_HpRegen( subOptionValues[(int)GDE_AvilType.Avil_HpRegen].get());
    }

    // 스테미너 회복량 계산
    private float cal_SpRegen(float _avil_value)
    {
        // Same 0.1 scaling as HP regeneration.
        return _avil_value * 0.1f;
    }

    private float cal_SpRegen_BySetData()
    {
        return cal_SpRegen( subOptionValues[(int)GDE_AvilType.Avil_SpRegen].get());
    }

    private float cal_FireDebufEndue(float _avil_value)
    {
        // The debuff endurances pass the summed sub option through unchanged, so only equipment
        // contributes.
        return _avil_value;
    }

    private float cal_FireDebufEndue_BySetData()
    {
        // Reads the Avil_FireRegist slot.
        return cal_FireDebufEndue(subOptionValues[(int)GDE_AvilType.Avil_FireRegist].get());
    }

    private float cal_PoisonDebufEndue(float _avil_value)
    {
        return _avil_value;
    }

    private float cal_PoisonDebufEndue_BySetData()
    {
        // Reads the Avil_PoisonRegist slot.
        return cal_PoisonDebufEndue(subOptionValues[(int)GDE_AvilType.Avil_PoisonRegist].get());
    }

    private float cal_FreezeDebufEndue(float _avil_value)
    {
        return _avil_value;
    }

    private float cal_FreezeDebufEndue_BySetData()
    {
        // Reads the Avil_FrozenRegist slot.
        return cal_FreezeDebufEndue(subOptionValues[(int)GDE_AvilType.Avil_FrozenRegist].get());
    }

    private float cal_ElecDebufEndue(float _avil_value)
    {
        return _avil_value;
    }

    private float cal_ElecDebufEndue_BySetData()
    {
        // Reads the Avil_ElecRegist slot.
        return cal_ElecDebufEndue(subOptionValues[(int)GDE_AvilType.Avil_ElecRegist].get());
    }

    // 스킬 데미지 배수 계산
    private float cal_SkillDmg(float _avil_value)
    {
        // Returns the summed sub option unchanged.
        return _avil_value;
    }

    private float cal_SkillDmg_BySetData()
    {
        return cal_SkillDmg( subOptionValues[(int)GDE_AvilType.Avil_Skill_Damage].get());
    }

    // 콤보 데미지 배수 계산
    private float cal_ComboDmg(float _avil_value)
    {
        return _avil_value;
    }

    private float cal_ComboDmg_BySetData()
    {
        // Returns the Avil_ComboDamage sub option sum unchanged.
        return cal_SkillDmg(subOptionValues[(int)GDE_AvilType.Avil_ComboDamage].get());
    }

    // 데미지 흡혈량 계산
    private float cal_HpAbsorption(float _avil_value)
    {
        // Only equipment sub options feed damage absorption.
        return _avil_value;
    }

    private float cal_HpAbsorption_BySetData()
    {
        return cal_HpAbsorption(subOptionValues[(int)GDE_AvilType.Avil_HpAbsorption].get());
    }

    // 근거리 인내력
    private float cal_Endure_NeerAtk(float _avil_value)
    {
        // The near and far attack endurances come only from equipment sub options.
        return _avil_value;
    }

    private float cal_Endure_NeerAtk_BySetData()
    {
        return  cal_Endure_NeerAtk(subOptionValues[(int)GDE_AvilType.Avil_Endure_NeerAtk].get());
    }

    // 원거리 인내력
    private float cal_Endure_FarAtk(float _avil_value)
    {
        return _avil_value;
    }

    private float cal_Endure_FarAtk_BySetData()
    {
        return cal_Endure_FarAtk(subOptionValues[(int)GDE_AvilType.Avil_Endure_FarAtk].get());
    }

    // 캐릭터 이동속도 계산
    private float cal_MoveSpd(float _lv_value)
    {
        return _lv_value;
    }

    private float cal_MoveSpd_BySetData()
    {
        // Move speed is read straight from the level table row, so equipment, passives and
        // meta-force do not affect it.
        return (float)lv_Stat.MoveSPD;
    }

    //메타포스 레벨 !
    private int CalcValue( GDS_ClientDefine.GDS_MetaForce data_db, GDS_ClientDefine.GDS_MetaForceLevel data_level)
    {
        // The value is 0 unless both rows were found.
        if (data_db == null && data_level == null)
            return 0;

        if (data_db != null && data_level != null)
            return data_db.DefaultValue + (data_db.FormulaParam * data_level.Lv);

        return 0;
    }

    // 평균, 최소, 최대 계산    
    public void AddMainAvil( float _add_Hp, float _add_Ap, float _add_Dp)
    {
        // The same attack amount is added to average, min and max, so the weapon spread is kept.
        // Any later Refresh or Cal_AllStat overwrites these additions.
        AP_Avg += _add_Ap;
        AP_Min += _add_Ap;
        AP_Max += _add_Ap;
        HP_Max += _add_Hp;
        DP += _add_Dp;
    }
}
