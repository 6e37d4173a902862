/*
 * Owns one group of playable characters that share a single CharacterController object and tracks
 * which of them is active. Init and InitAmbush discard any existing characters, build one
 * character per description loaded for the unit id, and set up three swap-cooldown slots; only
 * Init also activates the default character. SetActivePlayer swaps characters: it hides the old
 * one, hands its navmesh-snapped position to the new one, starts the old one's swap cooldown and
 * plays the change effect. Update counts every cooldown down by frame time and refreshes each
 * character's ready state.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerUnit
{
	//Coolinterval	
	List<float>	PlayersCoolTime = new List<float>();
    /// <summary>
    /// Starting swap cooldown in seconds; CalPlayerReadyCoolTime can lower the value actually used,
    /// which never goes below 0.1.
    /// </summary>
    const float _PlayerBaseCoolTime = 120.0f;
    float _PlayerMaxCoolTime = _PlayerBaseCoolTime;
	
    /// <summary>
    /// The list keeps load order, which sets slot numbers and the search order of the replacement
    /// queries, while the dictionary looks characters up by class type.
    /// </summary>
    List<Player> _Players = null;
    Dictionary<GDE_ClassType, Player> dic_Players = null;
    Player  _ActivePlayer = null;
    
    /// <summary>
    /// Set to true before each character is built and never cleared in this class.
    /// </summary>
    public bool isPlayerUnitCall = false;

	//Unit 컨트롤러
    GameObject UnitObj = null;
    CharacterController UnitController = null;
    
    public PlayerUnitID _PlayerUnitID { get; private set; }
    public BeatableType _PlayerType { get; private set; }
    public GDE_ClassType _PlayerDefaultClass { get; private set; }

    //기본 생성자시 필드 초기화
    public PlayerUnit()
    {
        _Players = new List<Player>();
        dic_Players = new Dictionary<GDE_ClassType, Player>();
    }
    
    public bool IsAvatar()
    {
        return (PlayerUnitID.Avatar == _PlayerUnitID);
    }

    public bool IsSameUnitID(PlayerUnit unit)
    {
        return (_PlayerUnitID == unit._PlayerUnitID);
    }

    public bool IsDie()
    {
        if (_ActivePlayer == null)
        {
            return false;
        }
        return !_ActivePlayer.IsAlive();
    }

    public AIFSM GetAIFSM( int ai = 0 )
    {
        AIFSM pFSM = null;

        // The FSM is chosen by the unit's type: network units get NetPlayerAIFSM, ambush units get
        // AmbushPlayerAIFSM, and every other type, including the local player, gets AutoCombatFSM.
        switch (_PlayerType)
        {
            case BeatableType.Beatable_NetPlayer:
                pFSM = new NetPlayerAIFSM();
                break;

            case BeatableType.Beatable_AmbushPlayer:
                pFSM = new AmbushPlayerAIFSM();
                break;

            default:
                pFSM = new AutoCombatFSM();
                break;
        }

        pFSM.Init(this, ai);

        return pFSM;
    }

    public Player GetActivePlayer()
    {
        return _ActivePlayer;
    }

    public int GetActivePlayerSlotNo()
    {
        // Returns the list position of the active character, or -1 when there is none.
        if (null != _Players)
        {
            for (var i = 0; i < _Players.Count; i++)
            {
                if (_Players[i] == _ActivePlayer)
                {
                    return i;
                }
            }
        }
        return -1;
    }

    public GDE_ClassType GetActivePlayerClass()
    {
        if (_ActivePlayer == null)
        {
            return GDE_ClassType.GDE_Class_None;
        }
        return _ActivePlayer.GetPlayerClassType();
    }
    
    public Player GetPlayer(GDE_ClassType classtype)
    {
        if (dic_Players.ContainsKey(classtype))
        {
            return dic_Players[classtype];
        }
        return null;
    }
    //net va 태그 패킷 문제를 해결하기 위해 넷을 안탈 때 전체 태그 상태를 조작하기 위해
    public Player GetPlayer(int iSlot)
    {
        // Returns null when the slot is at or past the number of loaded characters.
        if (iSlot < _Players.Count)
        {
            return _Players[iSlot];
        }
        return null;
    }

    public void AllPlayerPreventKnowDown(bool enable)
    {
        for (var i = 0; i < _Players.Count; ++i)
        {
            _Players[i].PreventKnowDown = enable;
        }
    }

    public int GetPlayerCount()
    {
        return _Players.Count;
    }
    
    public void Update()
    {
        UpdatePlayersCoolTime();
        UpdatePlayerReadyState();
    }

    void UpdatePlayerReadyState()
    {
        for (var i = 0; i < _Players.Count; i++)
        {
            _Players[i].Update_ReadyState();
        }
    }
    /// <summary>
    /// Unlike Init, there is no InitActivePlayer step, so no character is active until
    /// SetActiveAmbushPlayer runs, and CalPlayerReadyCoolTime keeps the base cooldown because
    /// Destroy has just cleared the active character.
    /// </summary>
    public void InitAmbush(BeatableType type, PlayerUnitID id)
    {
        _PlayerType = type;
        _PlayerUnitID = id;

        //존재하는 Player Destory
        Destroy();

        //Unit Init
        CreateUnitObject();

        InitAllCharacters();

        InitCoolTime();
    }

    public void SetActiveAmbushPlayer(GDE_ClassType class_type)
    {
        Player pc = GetPlayer(class_type);
        if (null == pc)
        {
            Debug.LogError("SetActiveAmbushPlayer(class_type) :: Can not find Player");
            return;
        }

        Vector3 vStartPos = Vector3.zero;
        Quaternion qStartRot = Quaternion.identity;
        // Requires the controller's static instance to exist and to have an active character,
        // because the ambusher is placed relative to that character.
        Vector3 playerCurrentPos = PlayerController.GetInstance().GetActivePlayer().GetCurrentPosition();

        if (GameController.GetInstance().gameStageMgr.StageInfo.DungeonType == GDE_DungeonType.GDE_DungeonType_SoloRaid)
        {
            vStartPos = GameController.GetInstance().gameStageMgr.GetEnterPosition();
        }
        else
        {
            RoadIndicator.GetNextPosition(ref vStartPos);
        }

        // If the target point is more than 1 unit away, the start is moved 2 units from the player
        // toward it; for example, a player at (0,0,0) and a target at (10,0,0) give (2,0,0).
        Vector3 tempStartPos = (vStartPos - playerCurrentPos).magnitude > 1f ? ((vStartPos - playerCurrentPos).normalized * 2 + playerCurrentPos) : playerCurrentPos;

        int nLayerMask = LayerMask.NameToLayer("VisibleCollision") | LayerMask.NameToLayer("Collision");

        NavMeshHit hit;
        // Snaps the start onto the navmesh within 2 units, and falls back to the player's own
        // position when no nearby navmesh point is found.
        if (NavMesh.SamplePosition(tempStartPos, out hit, 2f, nLayerMask))
        {
            vStartPos = hit.position;
        }
        else
        {
            vStartPos = playerCurrentPos;
        }

        ActivePlayer(pc, vStartPos, qStartRot);
  
    }

    

    public void InactiveAmbushPlayer()
    {
        // Hides the ambusher and sets its next state to the appear state; _ActivePlayer still
        // points to it, and no swap cooldown is started.
        if(null == _ActivePlayer)
        {
            return;
        }

        _ActivePlayer.Stop();
        _ActivePlayer.SkillManager.ForceCoolZero();

        _ActivePlayer.StateMachine.SetNextState(StateID.eStateID_AmbushPlayerAI_Appear);
        _ActivePlayer.SetActiveProjectionShadowAndLight(false);
        _ActivePlayer.gameObject.SetActive(false);
        _ActivePlayer.SetReadyState(true);

       
    }
    

    void InitCoolTime()
    {
        // Three slots are created regardless of how many characters were loaded;
        // CalPlayerReadyCoolTime then sets the cooldown length from the character active at that
        // point.
        PlayersCoolTime.Clear();
        PlayersCoolTime.Add(0f);
        PlayersCoolTime.Add(0f);
        PlayersCoolTime.Add(0f);
        CalPlayerReadyCoolTime();
    }

    void SetPlayerCoolTime(Player pc)
    {

        if (null != pc)
        {
            //변경 사용
            int pos = (int)(pc.GetPlayerClassType() - 1);                
            PlayersCoolTime[pos] = _PlayerMaxCoolTime;
        }
    }

    public float PlayerReadyCoolTimeMax()
    {
        return _PlayerMaxCoolTime;
    }

    public float GetCoolTime(GDE_ClassType classtype)
    {
        // Uses the same minus-one index as SetPlayerCoolTime; types whose index falls outside the
        // three slots report 10000, which makes SetActivePlayer treat them as cooling down.
        int pos = (int)(classtype - 1);        
        if (0 <= pos && pos < PlayersCoolTime.Count)
        {
            return PlayersCoolTime[pos];
        }
        return 10000f;
    }
    
    //라운드 내에 모든 케릭터가 1회 이상 활성화 됨에 따라 교체 쿨타임 바꿈
    public bool GetEnablePlayers( ref List<Player> list, bool checkhp = true)
    {
        // Appends to the caller's list without clearing it, so the result is true whenever the
        // list holds any entry, including ones that were already there.
        if (null == _ActivePlayer || null == list)
        {
            return false;
        }
        
        //변경 사용
        GDE_ClassType active_type = _ActivePlayer.GetPlayerClassType();
        
        foreach (Player pc in _Players)
        {
            int idx = (int)pc.GetCharacterIndex();
            GDE_ClassType type = pc.GetPlayerClassType();

            // A candidate's cooldown is read at its character index rather than its class index;
            // candidates must be off cooldown and not of the active class.
            if (PlayersCoolTime.Count > idx && PlayersCoolTime[idx] <= 0f && type != active_type)
            {
                // With checkhp set, only characters whose HP is at least the active character's
                // are kept.
                if (checkhp && pc.GetCurrentHP() < _ActivePlayer.GetCurrentHP())
                {
                    continue;
                }

                list.Add(pc);
            }
        }
        
        return (list.Count > 0) ? true : false;
    }

    //라운드 내에 모든 케릭터가 1회 이상 활성화 됨에 따라 교체 쿨타임 바꿈
    public GDE_ClassType GetReplaceablePlayer()
    {
        if (null == _ActivePlayer)
        {
            return GDE_ClassType.GDE_Class_None;
        }

        //변경 사용
        GDE_ClassType active_type = _ActivePlayer.GetPlayerClassType();
                
        foreach (Player pc in _Players)
        {
            int idx = (int)pc.GetCharacterIndex();
            GDE_ClassType type = pc.GetPlayerClassType();

            // Returns the first qualifying character in load order, without any HP check.
            if (PlayersCoolTime.Count > idx && PlayersCoolTime[idx] <= 0f && type != active_type)
            {
                return pc.GetPlayerClassType();
            }
        }

        return GDE_ClassType.GDE_Class_None;
    }

    //오토 모드 일때 교체 가능한 플레이어 중 현재 체력이 30% 이하인 캐릭터가 아닌 캐릭터를 리턴해주는 함수
    public GDE_ClassType GetReplaceablePlayer_ForAutoPlay()
    {
        if (null == _ActivePlayer)
        {
            return GDE_ClassType.GDE_Class_None;
        }

        //변경 사용
        GDE_ClassType active_type = _ActivePlayer.GetPlayerClassType();
                
        foreach (Player pc in _Players)
        {
            int idx = (int)pc.GetCharacterIndex();
            GDE_ClassType type = pc.GetPlayerClassType();

            if (PlayersCoolTime.Count > idx && PlayersCoolTime[idx] <= 0f && type != active_type)
            {
                // Compares the raw current HP against 0.3 and skips the character when it is below
                // that value.
                if (pc.GetCurrentHP() < 0.3f)
                {
                    continue;
                }

                return pc.GetPlayerClassType();
            }
        }

        return GDE_ClassType.GDE_Class_None;
    }

    void CalPlayerReadyCoolTime()
    {
        _PlayerMaxCoolTime = _PlayerBaseCoolTime;
        // The value is reset to the base before the checks, so it stays 120 when there is no
        // player data, no active character, no passive level or no effect row.
        if (null == PlayerData.gPlayerData || null == _ActivePlayer)
        {
            return;
        }

        NetworkData.UserPassiveSkill passiveSkill = PlayerData.gPlayerData.Skill_FindUserPassive(_ActivePlayer.Description, GDE_SK_Passive.GDE_SK_Passive_DecreaseRDY_CoolTime);

        // Example: an effect value of 30 gives 120 - 30 = 90 seconds, and a value of 125 gives -5,
        // which is raised to 0.1.
        if (passiveSkill != null && passiveSkill.Level >= 1)
        {
            GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive levelEffect = GameDB.GetInstance().FindLevelUpSkillEffect_UserPassive(GDE_SK_Passive.GDE_SK_Passive_DecreaseRDY_CoolTime, passiveSkill.Level);
            if (levelEffect == null)
            {
                return;
            }

            // The reduction is subtracted from the base value set above;
            // the 0.1 s floor keeps it positive.
            _PlayerMaxCoolTime -= levelEffect.EffectValue;

            if (_PlayerMaxCoolTime < 0.1f)
            {
                _PlayerMaxCoolTime = 0.1f;
            }            
        }
    }

    void UpdatePlayersCoolTime()
    {
        for (var i = 0; i < PlayersCoolTime.Count; ++i)
        {
            // Example: 0.01 remaining with a 0.016 frame gives -0.006, which the next check clamps
            // to 0.
            if (PlayersCoolTime[i] > 0.0f)
            {
                PlayersCoolTime[i] -= Time.deltaTime;
            }

            if (PlayersCoolTime[i] <= 0.0f)
            {
                PlayersCoolTime[i] = 0.0f;
            }
        }
    }

    public void Init(BeatableType type, PlayerUnitID id)
    {    
        _PlayerType = type;
        _PlayerUnitID = id;

        //존재하는 Player Destory
        Destroy();

        //Unit Init
        CreateUnitObject();

        InitAllCharacters();
        // The active character is chosen before InitCoolTime, so the passive check in
        // CalPlayerReadyCoolTime can see it.
        InitActivePlayer();
        InitCoolTime();
    }

    //리소스 완벽 클린
    public void Destroy()
    {
        // Only the character objects are destroyed; the shared unit object stays and is reused by
        // CreateUnitObject.
        for (int i = 0; i < _Players.Count; i++)
        {
            if (null != _Players[i])
            {
                GameObject.Destroy(_Players[i].gameObject);
            }
        }  
        _Players.Clear();
        dic_Players.Clear();
        _ActivePlayer = null;
    }

    public void CreateUnitObject()
    {
        if (UnitObj == null)
        {
            // The name drops the type prefix; for example, Beatable_Player becomes
            // "PlayerUnit_Player".
            string strUnitObjName = string.Format("PlayerUnit_{0}", _PlayerType.ToString().Replace("Beatable_", string.Empty));
            UnitObj = new GameObject(strUnitObjName);
            UnitObj.layer = LayerMask.NameToLayer("Player");
            // This single controller is shared by every character of the unit and is passed to
            // each one in InitializeModel.
            UnitController = UnitObj.AddComponent<CharacterController>();
            UnitController.slopeLimit = 50f;
            UnitController.radius = 0.5f;
            UnitController.height = 2.0f;
            UnitController.material.dynamicFriction = 1.0f;
            UnitController.center = new Vector3(0.0f, 1.05f, 0.0f);
        }
    }

    public void Reset()
    {
        // Resetting the cooldowns clears all three slots and restarts the cooldown length from the
        // base.
        InitCoolTime();
        AllPlayerReset();
       
        if(null != _ActivePlayer)
            ActivePlayerEffect(_ActivePlayer);
    }

    void AllPlayerReset() 
    {
        for (int i = 0; i < _Players.Count; i++)
        {
            _Players[i].Reset();
        }
    }

    void AllPlayerResetStatus()
    {
        for (int i = 0; i < _Players.Count; i++)
        {
            _Players[i].ResetStatus();
        }
    }

    void InitAllCharacters()
    {
        var cds = PlayerData.gPlayerData.FindCharacterDescList(_PlayerUnitID);
        for (var i = 0; i < cds.Count; i++)
        {
            // Characters that fail to build are skipped; Dictionary.Add throws on a repeated key,
            // so each description must have its own class type.
            isPlayerUnitCall = true;
            var pc = InitCharacter(cds[i]);
            if (null != pc)
            {
                _Players.Add(pc);
                dic_Players.Add(pc.GetPlayerClassType(), pc);
            }
        }
    }

    Player InitCharacter(PlayerDesc desc)
    {
        // Requires CreateUnitObject to have run, because the controller is handed to the model
        // below.
        if (null == UnitObj || null == UnitController)
        {
            return null;
        }

        var path = GetCharaterPrefabPath((GDE_ClassType)desc.CharInfo.CharacterID);
        var prefab =  MonoSingleton<DataLoadManager>.instance.LoadPlayer(path);
        if (null == prefab)
        {
            Debug.LogError("MistDeck.InitMist() ==> not Found mist prefab.. path = " + path);
            return null;
        }
        
        prefab = GameObject.Instantiate(prefab) as GameObject;
        if (null == prefab)
        {
            Debug.LogError("MistDeck.InitMist() ==> Could not Instantiate mist prefab.. path = " + path);
            return null;
        }
        var class_str = ((GDE_ClassType)desc.CharInfo.CharacterID).ToString().Replace("GDE_Class_", string.Empty);
        var type_str = _PlayerType.ToString().Replace("Beatable_", string.Empty);
        // For example, a Striker in a Beatable_Player unit is named "Character_Striker_Player".
        prefab.name = string.Format("Character_{0}_{1}", class_str, type_str);
        // Starts hidden; ActivePlayer is what shows a character.
        prefab.SetActive(false);
        // With a game controller, the character is parked in its spawned-object storage; otherwise
        // it sits under the unit object.
        if (GameController.IsValid())
        {
            GameController.GetInstance().Attach_SpawnedObjectStorage(prefab);
        }
        else
        {
            prefab.transform.parent = UnitObj.transform;
        }


        Player pc = prefab.GetComponent<Player>();
        if (null == pc)
        {
            Debug.LogError("MistDeck.InitMist() ==> Could not find Mist Componenet.. path = " + path);
            return null;
        }

        // The type is set before InitializeModel, which also receives whether this unit is a
        // network unit.
        SetPlayerType(pc);

        //player의 스탯 초기화
        pc.InitializeModel(UnitController, desc, (_PlayerType == BeatableType.Beatable_NetPlayer));
        SetPlayerDefaultClass(pc);
        // Every new character starts in the ready (waiting) state; ActivePlayer clears it for the
        // one that plays.
        pc.SetReadyState(true);

        return pc;
    }

    void SetPlayerType(Player pc)
    {
        if (null == pc || pc.PlayerAdt == null)
        {
            return;
        }
        
        PlayerAdapter adt = pc.PlayerAdt; 

        switch (_PlayerType)
        {
            case BeatableType.Beatable_NetPlayer:
                // Network units get a NetPlayer component built from the adapter, and the
                // adapter's own type is not set here.
                NetPlayer np = pc.gameObject.AddComponent<NetPlayer>();
                if (null != np)
                {
                    np.Init(adt);
                }
                break;
            // Setting the adapter's type also calls the owner's PostSetBeatableType.
            default:
                //여기서 타입설정시 리소스 변동사항이 있는 플레이어는 조심해서 설정할것
				adt.SetBeatableType(_PlayerType);
                break;
        }
    }

    void SetPlayerDefaultClass(Player pc)
    {
        // If several descriptions are marked as default, the last one loaded wins.
        if (null != pc && pc.Description.IsDefaultChar)
        {
            _PlayerDefaultClass = pc.GetPlayerClassType();
        }
    }

    string GetCharaterPrefabPath(GDE_ClassType classtype)
    {      
        // Only these three classes have prefabs; any other class logs an error, and InitCharacter
        // then fails to load a prefab and returns null.
        switch (classtype)
        {
            case GDE_ClassType.GDE_Class_Striker:
                return "Character/Striker";

            case GDE_ClassType.GDE_Class_Shooter:
                return "Character/DualGunner";

            case GDE_ClassType.GDE_Class_Giantic:
                return "Character/HeavySword";
            
            default:
                Debug.LogError("PlayerController.GetCharaterPrefab() ==> Unregisted class type");
                return string.Empty;
        }
    }

    void InitActivePlayer()
    {
        // The default character is placed at the origin; ActivePlayer lifts it to a height of 1.
        Player pc = GetPlayer(this._PlayerDefaultClass);
        if (null != pc)
        {
            //기본 캐릭터는 플레이 대기 상태
            ActivePlayer(pc, Vector3.zero, Quaternion.identity);
        }
    }
    

    public void SetActivePlayer(GDE_ClassType class_type)
    {
        //같은 클래스일 때 전환 무시

        if (class_type == GetActivePlayerClass())
        {
            return;
        }



        // A class with an index outside the three slots reads 10000 here and so can never be
        // swapped in.
        if (GetCoolTime(class_type) > 0f)
        {
            Debug.Log("SetActivePlayer() ==> Player is Coolling..");
            return;
        }

        Player pc = GetPlayer(class_type);
        if (null == pc)
        {
            return;
        }

        Player oldpc = _ActivePlayer;
        // A swap needs a current character, because the new one takes its position and rotation.
        if (null == oldpc)
        {
            return;
        }

        Vector3 vPos = Vector3.zero;
        Quaternion qRot = Quaternion.identity;

        //강제 비활성화와 강제 활성화는 따로 존재
        //메쉬의 문제를 해결하기 위해 비/활성화 전처리 추가
        InactivePlayer(oldpc, ref vPos, ref qRot);
        // The old character is deactivated first, so the position read from it is passed on to the
        // new one.
        ActivePlayer(pc, vPos, qRot);
        ActivePlayerEffect(pc);

        if (GameController.IsValid())
        {
            GameController.GetInstance().IncPlayerActionCount(EPlayerActionType.CharacterChange);
        }
    }

    void InactivePlayer(Player pc, ref Vector3 vPos, ref Quaternion qRot)
    {
        if (null == pc)
        {
            return;
        }

        pc.Stop();

        //캐릭터 교체 시 쿨타임 초기화
        pc.SkillManager.ForceCoolZero();

        // The position is snapped to the nearest navmesh point within 2.5 units when one exists,
        // and is otherwise kept as read.
        vPos = pc.GetCurrentPosition();
        qRot = pc.GetCurrentRot();
        NavMeshHit navHit;
        if (NavMesh.SamplePosition(vPos, out navHit, 2.5f, NavMesh.AllAreas))
        {
            vPos = navHit.position;
        }

        pc.StateMachine.SetNextState(StateID.eStateID_Player_Stand);
        pc.SetActiveProjectionShadowAndLight(false);
        pc.gameObject.SetActive(false);

        if (GameController.IsValid())
        {
            GameController.GetInstance().Attach_SpawnedObjectStorage(pc.gameObject);
        }

        pc.SetReadyState(true);

        // Starts this character's swap cooldown at the current cooldown length, so it cannot be
        // swapped back in until Update counts it down.
        SetPlayerCoolTime(pc);
    }

    void ActivePlayer(Player pc, Vector3 vPos, Quaternion qRot)
    {
        if (null == pc)
        {
            return;
        }

        //모션 캔슬*state exit 호출*로 인한 이펙트 재출력 문제 제거 
        pc.Stop();

        // Raises the spawn height by 1; for example, a navmesh point with y = 0 becomes y = 1.
        vPos.y += (1.0f);
        pc.SetPosition(vPos);
        pc.SetRotation(qRot);

        //프로젝션 및 라이트 액티브 설정
        pc.SetActiveProjectionShadowAndLight(true);

        pc.gameObject.SetActive(true);
        
        if (GameController.IsValid())
        {
            // The character is moved back from the spawned-object storage under the unit object,
            // at zero local offset, rotation and unit scale.
            pc.transform.parent = UnitObj.transform;
            pc.transform.localPosition = Vector3.zero;
            pc.transform.localRotation = Quaternion.identity;
            pc.transform.localScale = Vector3.one;
        }

        pc.SetReadyState(false);
        _ActivePlayer = pc;
    }

    void ActivePlayerEffect(Player pc)
    {
		// Needs a valid game controller, so Reset and swaps made without one skip the sound,
		// animation and unbeatable time.
		if (null == pc || false == GameController.IsValid() )
		{
			return;
		}

        GameEffectPrefabManager mgr = GameController.GetInstance().GetGameEffectPrefabMgr();
		if (null == mgr)
		{
			return;
		}

        AudioClip ac = mgr.Sound_MistChange;
		
		if ( null != ac )
		{
			// Plays the change sound at the character's position and then passes the returned
			// source to the mist audio control.
			AudioSource source = SoundManager.PlayCappedSFX(ac, ac.name, 1.0f, 1.0f, pc.GetCurrentPosition());
			
			if ( null != source )
			{
				SoundManagerTools.MistAudioControl(ref source);
			}
		}
        pc.PlayChangeAnimation();
        pc.SkillManager.StartUnbeatableTime();
    }
}
