/*
 * Runs one area trigger that spawns its list of monsters when a Player-layer collider enters,
 * after an optional delay, and tracks how many are still alive. Spawning goes through MobSpawner
 * in one of three ways: a random subset chosen by RunRandomGen, reserved objects activated one by
 * one, or fresh spawns spaced 0.2 s apart. Triggers that share a positive TriggerGroupID and have
 * consecutive positive TriggerIDs form a relay chain linked by SetNextTrigger. Among relay
 * triggers only the chain head reacts to the player, and each link starts the next after a timer
 * or once its own monsters are dead. OpenBarricade acts only once, and only for the last link or a
 * non-relay trigger.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GameObject_MonsterSpawnTrigger_AreaSphere : MonoBehaviour {

	public const string PrefabPath = "Program/AreaTriggerPrefab";
	public GameMonsterSpawner MobSpawner;
	public int RoomNO = -1;
	public float SpawnDelayTimer;
	/// <summary>
	/// Counts down from SpawnDelayTimer once triggered; -1 means spawning has started, and IsSpawn
	/// reads any negative value that way.
	/// </summary>
	private float SpawnCurDelayTimer;
	public List<SpawnMobInfo> TriggerMobs = new List<SpawnMobInfo>();
	/// <summary>
	/// Indices into TriggerMobs picked by RunRandomGen; when set, SpawnMonster spawns just these
	/// and then deactivates this object.
	/// </summary>
	private int[] SpawnReserv;

	private List<Barricade> _AllBarricade= new List<Barricade>();
	/// <summary>
	/// Filled by ReserveAllMobs and activated by ActivateReservedMobs when the spawner uses
	/// reserved monsters.
	/// </summary>
	private List<GameObject> _NotActiveTriggerMobs = new List<GameObject>();

	bool bBarricade_Opened = false;
	bool bTrigger = false;
	public bool TriggerIndicator = true;

	/// <summary>
	/// Raised for each successful spawn and lowered by DecAliveMobCount; IsKillDone treats zero or
	/// less as all dead.
	/// </summary>
	int TriggerAliveMobCount = 0;
	int TriggerDiedMobCount = 0;

	public int TriggerID = 0;
	public int TriggerGroupID = 0;
	public float NextTriggerTimer;
	private GameObject_MonsterSpawnTrigger_AreaSphere PreTrigger = null;
	private GameObject_MonsterSpawnTrigger_AreaSphere NextTrigger = null;

	public bool IsOpendBarricade
	{
		get { return this.bBarricade_Opened; }
	}

	/// <summary>
	/// Re-arms the trigger; clearing bTrigger also stops a running SpanwMobs coroutine at its next
	/// step.
	/// </summary>
	public void Init()
	{
		bTrigger = false;
		TriggerAliveMobCount = 0;
		TriggerDiedMobCount = 0;
		SpawnCurDelayTimer = SpawnDelayTimer;
	}

	public bool IsKillDone()
	{
		if(IsSpawn() == true && TriggerAliveMobCount <= 0)
			return true;
		
		return false;
	}
	/// <summary>
	/// True once this trigger's monsters are dead and either no next link remains or the next one
	/// is a relay trigger.
	/// </summary>
	public bool IsRelayKillDone()
	{
		if(IsKillDone())
		{
			if(null != NextTrigger)
				return NextTrigger.IsRelayTrigger();
			else
				return true;
		}
		return false;
	}

	public int GetTriggerID()
	{
		return TriggerID;
	}

	public int GetDiedMonster()
	{
	

		return TriggerDiedMobCount;
	}
	
	/// <summary>
	/// Called once for each death of a monster this trigger spawned, and lowers the spawner's own
	/// count as well.
	/// </summary>
	public void DecAliveMobCount(bool bBoss)
	{
		TriggerAliveMobCount --;
		TriggerDiedMobCount ++;
		
		MobSpawner.DecAliveMobCount(bBoss);
	}

	void OnTriggerEnter(Collider other)
	{
		// Fires once per arming: bTrigger must be clear, nothing may have spawned yet, the trigger
		// must accept entry, and the collider must be on the Player layer.
		if(bTrigger == false && IsSpawn() == false && IsEnterTrigger() == true && other.gameObject.layer == LayerMask.NameToLayer("Player"))
		{
			RunSpawnMonster();
			GameController.GetInstance().gameStageMgr.CombatMgr.EventCutsceneTrigger(this.TriggerID);
			if(GameController.GetInstance() is TutorialController_InGame)
				(GameController.GetInstance() as TutorialController_InGame).OnTrigger(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_EVENT, this.TriggerID);
		}
	}

	public bool IsEnterTrigger()
	{
		// Later relay links return false, so they are started only by their predecessor in
		// UpdateRelayTrigger.
		return IsFirstRelayTrigger() || IsRelayTrigger() == false;
	}

	public void SetBarricade(ref List<Barricade> allbarricade)
	{
		for(int i=0; i< allbarricade.Count; i++)
			_AllBarricade.Add(allbarricade[i]);
	}

	public void OpenBarricade()
	{
		if(IsOpenable() == false)
			return;
	
		for(int i = 0; i < _AllBarricade.Count; i++)
		{
			_AllBarricade[i].OpenBarricade();
		}
		// Clearing the list, together with bBarricade_Opened, makes repeat calls do nothing.
		this._AllBarricade.Clear();
		bBarricade_Opened = true;
	}

	private bool IsOpenable()
	{
		return ((bBarricade_Opened == false && IsRelayTrigger() == false)
		        || (bBarricade_Opened == false && IsLastRelayTrigger() == true));
	}

	private bool IsSpawn()
	{
		 return bTrigger && SpawnCurDelayTimer < 0;
	}

	/// <summary>
	/// Marks the trigger as already spawned without spawning anything: the -1 timer makes IsSpawn
	/// true and makes UpdateSpawn skip it.
	/// </summary>
	public void ForceSpawn()
	{

		bTrigger = true;
		SpawnCurDelayTimer = -1f;
	}

	public void RunSpawnMonster()
	{
		bTrigger = true;
	}

	/// <summary>
	/// Called by UpdateSpawn when the countdown runs out; with bTrigger clear it does nothing.
	/// </summary>
	public void SpawnMonster()
	{
		if(bTrigger == false)
			return;
		if(SpawnCurDelayTimer <= 0)
		{
			// Set to -1 so UpdateSpawn stops counting and IsSpawn becomes true.
			SpawnCurDelayTimer = -1f;
			if(SpawnReserv != null)
			{
				SpanwMobs(SpawnReserv);
				SpawnReserv = null;
				gameObject.active = false;
			}
			else
			{
				if(MobSpawner.IsUsingReserveMonsters())
					StartCoroutine(ActivateReservedMobs());
				else
					StartCoroutine(SpanwMobs());
			}

            PostSpawnMonster();
		}
	}

    private void PostSpawnMonster()
    {
        if (MobSpawner != null)
            MobSpawner.PostAreaSpawn(this);
    }

    public void RunRandomGen(int nCount) // for tutorial
	{
		Init();
		
		// Asking for more than TriggerMobs holds yields every index in random order.
		nCount = Mathf.Min(nCount, TriggerMobs.Count);
		
		List<int> searchable = new List<int>();
		for(int i =0; i < TriggerMobs.Count; i++)
		{
			searchable.Add(i);
		}
		SpawnReserv = new int[nCount];
		
		// Picks distinct indices: with 5 mobs and nCount 3, each pick removes its index from
		// searchable, leaving 4 and then 3 choices.
		for(int i =0; i < nCount; i++)
		{
			int nRandom = searchable[Random.RandomRange(0,searchable.Count)];
			SpawnReserv[i] = nRandom;
			searchable.Remove(nRandom);
		}
		
		RunSpawnMonster();
	}
	 
	private void SpanwMobs(int[] Test2)
	{
		for(int i = 0; i <Test2.Length; i++)
		{
			if(MobSpawner != null)
			{
				int nId = Test2[i];
				// Only spawns the spawner reports as successful are counted as alive.
				if(MobSpawner.SpawnMonster(TriggerMobs[nId].Pos, TriggerMobs[nId].Rot, TriggerMobs[nId].MonsterID, TriggerMobs[nId].MonsterLv, RoomNO, true, TriggerMobs[nId].SpawnAni, this))
					TriggerAliveMobCount ++;
			}
			else
			{
				Debug.LogError("MonsterSpawnTrigger_AreaSphere.Trigger() ==> MobSpawnser is null");
			}
		}
	}

	private IEnumerator SpanwMobs()
	{
		GameController.GetInstance().gameStageMgr.SetSpawingMobs(true);
		// Spawns one mob every 0.2 s, so 5 mobs finish about 0.8 s after the first; SetSpawingMobs
		// brackets the run, including an early stop.
		TriggerAliveMobCount = 0;
		for(int i = 0; i <TriggerMobs.Count; i++)
		{
			if(MobSpawner != null)
			{
				// Init clears bTrigger, which ends the run here and resets the spawning flag.
				if(bTrigger == false)
				{
					GameController.GetInstance().gameStageMgr.SetSpawingMobs(false);
					yield break;
				}

				if(MobSpawner.SpawnMonster(TriggerMobs[i].Pos, TriggerMobs[i].Rot, TriggerMobs[i].MonsterID, TriggerMobs[i].MonsterLv, RoomNO, true, TriggerMobs[i].SpawnAni, this))
					TriggerAliveMobCount ++;
				yield return new WaitForSeconds(0.2f);
			}
			else
			{
				Debug.LogError("MonsterSpawnTrigger_AreaSphere.Trigger() ==> MobSpawnser is null");
			}
		}
		GameController.GetInstance().gameStageMgr.SetSpawingMobs(false);
	}

	private IEnumerator ActivateReservedMobs()
	{
		GameController.GetInstance().gameStageMgr.SetSpawingMobs(true);
		TriggerAliveMobCount = 0;
		for(int i = 0; i <_NotActiveTriggerMobs.Count; i++)
		{
			if(MobSpawner != null)
			{
				_NotActiveTriggerMobs[i].SetActive(true);

				MonsterAI mobai = _NotActiveTriggerMobs[i].GetComponent<MonsterAI>();
				if(mobai)
				{
					mobai.OnSpawn();
				}

				// Each activated object counts as alive; ReserveAllMobs stored only non-null
				// results.
				TriggerAliveMobCount ++;
				yield return new WaitForSeconds(0.2f);
			}
			else
			{
				Debug.LogError("MonsterSpawnTrigger_AreaSphere.Trigger() ==> MobSpawnser is null");
			}
		}
		GameController.GetInstance().gameStageMgr.SetSpawingMobs(false);
	}

	/// <summary>
	/// Creates the monsters ahead of time through the spawner and keeps each returned object for
	/// ActivateReservedMobs.
	/// </summary>
	public void ReserveAllMobs()
	{
		for(int i = 0; i <TriggerMobs.Count; i++)
		{
			if(MobSpawner != null)
			{
				GameObject pMob = MobSpawner.ReserveMonster(TriggerMobs[i].Pos, TriggerMobs[i].Rot, TriggerMobs[i].MonsterID, TriggerMobs[i].MonsterLv, RoomNO, true, TriggerMobs[i].SpawnAni, this);
				if(pMob)
					_NotActiveTriggerMobs.Add(pMob);
			}
		}
	}

	void Update()
	{
		// The spawn countdown runs before the relay check, so a spawn made in this frame is
		// already seen by IsSpawn.
		UpdateSpawn();
		UpdateRelayTrigger();
	}

	void UpdateSpawn()
	{
		// Even a zero delay waits one frame: 0 minus deltaTime goes negative and then calls
		// SpawnMonster.
		if(bTrigger && (SpawnCurDelayTimer >= 0))
		{
			SpawnCurDelayTimer -= Time.deltaTime;
			if(SpawnCurDelayTimer <= 0)
			{
				SpawnMonster();
			}
		}
	}

    void UpdateRelayTrigger()
    {
        if (IsRelayTrigger() == false || null == NextTrigger)
            return;
		
		// With a positive NextTriggerTimer the next link starts that many seconds after this one
		// spawns, whether or not its monsters are dead.
		if (IsSpawn() == true && NextTriggerTimer > 0)
		{	
			NextTriggerTimer -= Time.deltaTime;
			if (NextTriggerTimer <= 0)
			{
				GameController.GetInstance().gameStageMgr.CombatMgr.EventCutsceneTrigger(NextTrigger.GetTriggerID());
				if(GameController.GetInstance() is TutorialController_InGame)
					(GameController.GetInstance() as TutorialController_InGame).OnTrigger(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_EVENT, NextTrigger.GetTriggerID());
				NextTrigger.RunSpawnMonster();
				NextTrigger = null;
			}
		}
		else if (IsKillDone() == true && NextTriggerTimer == 0)
		{
			// With a zero timer the next link waits until every monster here is dead; clearing
			// NextTrigger makes either path fire only once, and a negative timer matches neither
			// path.
			NextTrigger.RunSpawnMonster();
			GameController.GetInstance().gameStageMgr.CombatMgr.EventCutsceneTrigger(NextTrigger.GetTriggerID());
			if(GameController.GetInstance() is TutorialController_InGame)
				(GameController.GetInstance() as TutorialController_InGame).OnTrigger(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_EVENT, NextTrigger.GetTriggerID());
			NextTrigger = null;
		}
    }
	
	/// <summary>
	/// 연속 몬스터 소환 트리거.
	/// </summary>
	bool IsRelayTrigger()
	{
		// Any trigger with a positive group and a positive ID is a chain link; other triggers act
		// alone.
		return (TriggerGroupID > 0 && TriggerID > 0);
	}
	bool IsFirstRelayTrigger()
	{
		// Depends on SetNextTrigger having run: the head is the link with a next link but no
		// previous one.
		return (TriggerGroupID > 0 && null == PreTrigger && null != NextTrigger);
	}
	bool IsLastRelayTrigger()
	{
		return (TriggerGroupID > 0 && TriggerID > 0 && null != PreTrigger && null == NextTrigger);
	}

	/// <summary>
	/// 다음번째 트리거 등록.Next(ExtendSpawnMonsterObjectToID)
	/// </summary>
	public void SetNextTrigger()
	{
		// Must run after MobSpawner.AllTrigger holds every trigger; for example, ID 2 in group 3
		// gets ID 3 as next and ID 1 as previous, while ID 1 gets no previous and becomes the
		// head.
		if (null == this.MobSpawner || this.IsRelayTrigger() == false)
		{
			return;
		}
		
		for (int i = 0; i < this.MobSpawner.AllTrigger.Count; ++i)
		{
			GameObject_MonsterSpawnTrigger_AreaSphere trigger = this.MobSpawner.AllTrigger[i];
			if (null == trigger)
				continue;
			
			if (trigger.TriggerGroupID == this.TriggerGroupID && trigger.TriggerID > 0)
			{
				if (trigger.TriggerID == TriggerID + 1)
				{
					NextTrigger = trigger;
				}
				if (TriggerID - 1 > 0 && trigger.TriggerID == TriggerID - 1)
				{
					PreTrigger = trigger;
				}
			}
		}
	}
}
