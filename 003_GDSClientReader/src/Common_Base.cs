using UnityEngine;

/// <summary>
/// Base of the AI states (auto combat, ambush helper, net player). The machine has no owner
/// (FSMSystem&lt;Character&gt;(null)); every state works on the active player of the unit bound to
/// its AIFSM, which AIFSM.AddState hands in through SetAIFSM.
/// </summary>
public class Common_Base : FSMState<Character>
{
	/// <summary>
	/// At or below this HP ratio the auto AI swaps in a replaceable character.
	/// </summary>
	protected const float ChangePlayerHPRatio = 0.3f;

	protected AIFSM CurAIFSM = null;

	public Common_Base(FSMSystem<Character> Machine) : base(Machine)
	{
	}

	public void SetAIFSM(AIFSM aifsm)
	{
		CurAIFSM = aifsm;
	}

	/// <summary>
	/// Reads this state's tuning from the AI data. Called on every entry, before the state's own
	/// OnEnter code that follows base.OnEnter.
	/// </summary>
	public virtual void SetData()
	{
	}

	public override void OnEnter()
	{
		SetData();
		base.OnEnter();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnExit()
	{
		base.OnExit();
	}

	/// <summary>
	/// Null until the AIFSM is bound to a unit (the first state is entered before that).
	/// </summary>
	protected Player GetActivePlayer()
	{
		if (CurAIFSM == null || CurAIFSM.GetPlayerUnit() == null)
			return null;

		return CurAIFSM.GetActivePlayer();
	}

	protected T GetAIData<T>() where T : AIData
	{
		if (CurAIFSM == null)
			return null;

		return CurAIFSM.GetAIData() as T;
	}

	protected Vector3 GetCurrentPosition()
	{
		Player pc = GetActivePlayer();
		return (pc != null) ? pc.GetCurrentPosition() : Vector3.zero;
	}

	/// <summary>
	/// Nearest targetable enemy of the active player, by its own enemy flags, measured flat.
	/// </summary>
	protected Beatable GetNearestEnemy()
	{
		Player pc = GetActivePlayer();
		if (pc == null || !pc.IsAlive() || !BeatableManager.IsValid())
			return null;

		return BeatableManager.GetInstance().GetNearestBeatable(pc.GetEnemyFlags(), pc.GetCurrentPosition());
	}

	/// <summary>
	/// Turns the active player toward a point, yaw only.
	/// </summary>
	protected void SetLookAt(Vector3 vPos)
	{
		Player pc = GetActivePlayer();
		if (pc == null)
			return;

		vPos.y = pc.GetCurrentPosition().y;
		pc.LookAt(vPos);
	}

	/// <summary>
	/// True while the active player stands or runs with no transition queued, so an order does not
	/// cut into an attack, a hit reaction or a skill.
	/// </summary>
	protected bool IsIdle()
	{
		Player pc = GetActivePlayer();
		if (pc == null || pc.StateMachine == null || pc.StateMachine.HasNextState())
			return false;

		StateID cur = pc.StateMachine.CurrentStateID;
		return cur == StateID.eStateID_Player_Stand || cur == StateID.eStateID_Player_Run;
	}

	/// <summary>
	/// When the active character is at or below ChangePlayerHPRatio, swaps in the unit's next
	/// replaceable character. Returns true when the active character changed.
	/// </summary>
	protected bool CheckHP_ChangePlayer()
	{
		Player pc = GetActivePlayer();
		if (pc == null || !pc.IsAlive() || pc.GetHPRatio() > ChangePlayerHPRatio)
			return false;

		PlayerUnit unit = CurAIFSM.GetPlayerUnit();
		GDE_ClassType next = unit.GetReplaceablePlayer_ForAutoPlay();
		if (next == GDE_ClassType.GDE_Class_None)
			return false;

		unit.SetActivePlayer(next);
		return pc != unit.GetActivePlayer();
	}
}

/// <summary>
/// AI state that walks the active player along a nav path: UpdateNav plans toward a target,
/// GetNextPosition gives the next corner and GoMoving feeds it to the player as movement input
/// (the player's Run state consumes it each frame).
/// </summary>
public class Common_MovingBase : Common_Base
{
	protected SimpleNavigator _Navigator = null;
	private Vector3 _NavTarget = Vector3.zero;

	public Common_MovingBase(FSMSystem<Character> Machine) : base(Machine)
	{
	}

	public override void OnEnter()
	{
		base.OnEnter();

		_NavTarget = GetCurrentPosition();
		_Navigator = AutoCombatManager.IsValid() ? AutoCombatManager.instance.GetNavigator() : null;
		if (_Navigator != null)
			_Navigator.SetNavAgent(_NavTarget, true);
	}

	public override void OnExit()
	{
		Player pc = GetActivePlayer();
		if (pc != null)
			pc.SetMovingDirection(Vector3.zero);

		base.OnExit();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	protected void UpdateNav(Vector3 vTarget)
	{
		_NavTarget = vTarget;
		if (_Navigator != null)
			_Navigator.SetDestination(GetCurrentPosition(), vTarget, false);
	}

	/// <summary>
	/// Next path corner toward the last UpdateNav target; the target itself without a navigator.
	/// </summary>
	protected Vector3 GetNextPosition()
	{
		if (_Navigator != null)
			return _Navigator.GetNextPosition(false);

		return _NavTarget;
	}

	protected void GoMoving(Vector3 vNextPos)
	{
		Player pc = GetActivePlayer();
		if (pc == null)
			return;

		Vector3 dir = vNextPos - pc.GetCurrentPosition();
		dir.y = 0f;
		if (dir.sqrMagnitude < 0.0001f)
			return;

		pc.SetPlayerRotation(Quaternion.LookRotation(dir), true);
		pc.SetMovingDirection(dir);
	}

	/// <summary>
	/// Flat distance from the active player.
	/// </summary>
	protected float GetDistance(Vector3 vPos)
	{
		Vector3 cur = GetCurrentPosition();
		vPos.y = cur.y;
		return Vector3.Distance(cur, vPos);
	}

	/// <summary>
	/// Reach of the active player's first combo attack (the "x" step's animation combat data), 1.5
	/// when it has none.
	/// </summary>
	protected float GetAttackRange()
	{
		float range = 0f;
		Player pc = GetActivePlayer();
		if (pc != null && pc.AnimData != null && pc.ComboProcessor != null)
		{
			ComboDefineManager.ComboInfo info = pc.ComboProcessor.GetComboInfo(ComboDefineManager.GetComboCharFromKeyType(ComboDefineManager.ComboKeyType.X).ToString());
			if (info != null)
				range = pc.GetAnimAttackRange(info.Animation);
		}

		return (range > 0f) ? range : 1.5f;
	}
}
