using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A character model outside combat, driven by LobbyCharacterStateBase states, with the material
/// tint the lobby uses to dim the characters that are not selected.
/// </summary>
public class LobbyCharacterBase : MonoBehaviour
{
	/// <summary>
	/// Clip of each state, indexed by the LobbyCharacterStateBase.StateID value. A state without
	/// an entry plays the clip named like the state, e.g. "Lobby_Main_Stand".
	/// </summary>
	public string[] StateAnimNames;

	Dictionary<LobbyCharacterStateBase.StateID, LobbyCharacterStateBase> _States;
	LobbyCharacterStateBase _CurState;

	// Base tint of each level-effect material, which the effect power scales.
	Dictionary<Material, Color> _LvEftBaseTint = new Dictionary<Material, Color>();

	Color _LastTint = Color.white;
	Color _LastSpec = Color.white;
	float _LastLvEftPower = 1f;

	public Color LastSetTintColor { get { return _LastTint; } }
	public Color LastSetSpecColor { get { return _LastSpec; } }
	public float LastSetLvEftPower { get { return _LastLvEftPower; } }

	public string GetStateAnim(LobbyCharacterStateBase.StateID state)
	{
		int idx = (int)state;
		if (StateAnimNames != null && idx < StateAnimNames.Length && !string.IsNullOrEmpty(StateAnimNames[idx]))
			return StateAnimNames[idx];

		return (state == LobbyCharacterStateBase.StateID.None) ? string.Empty : state.ToString();
	}

	/// <summary>
	/// Leaves the current state and enters the given one; a state this character does not have is
	/// ignored.
	/// </summary>
	public void ChangeState(LobbyCharacterStateBase.StateID state)
	{
		if (_States == null)
			MakeStates();

		LobbyCharacterStateBase next;
		if (!_States.TryGetValue(state, out next))
			return;

		if (_CurState != null)
			_CurState.OnExit();
		_CurState = next;
		_CurState.OnEnter();
	}

	/// <summary>
	/// Builds the state table on first use; the states need the Animation component.
	/// </summary>
	void MakeStates()
	{
		if (GetComponent<Animation>() == null)
			gameObject.AddComponent<Animation>();

		_States = new Dictionary<LobbyCharacterStateBase.StateID, LobbyCharacterStateBase>();
		foreach (LobbyCharacterStateBase state in CreateStates())
			_States[state.State] = state;
	}

	protected virtual LobbyCharacterStateBase[] CreateStates()
	{
		return new LobbyCharacterStateBase[0];
	}

	protected virtual void Update()
	{
		if (_CurState != null)
			_CurState.OnUpdate();
	}

	/// <summary>
	/// Tints every material: the body takes tint and spec colours, the level-effect parts (named
	/// "..._LvEft" by PlayerEquipment) have their glow scaled by lvEftPower.
	/// </summary>
	public void ChangeCharMatColor(Color tint, Color spec, float lvEftPower)
	{
		_LastTint = tint;
		_LastSpec = spec;
		_LastLvEftPower = lvEftPower;

		foreach (Renderer r in GetComponentsInChildren<Renderer>(true))
		{
			bool lvEft = r.gameObject.name.EndsWith("_LvEft");
			foreach (Material m in r.materials)
			{
				if (m == null)
					continue;

				if (lvEft)
				{
					Color baseTint;
					if (!_LvEftBaseTint.TryGetValue(m, out baseTint))
					{
						baseTint = m.GetColor("_TintColor");
						_LvEftBaseTint[m] = baseTint;
					}
					m.SetColor("_TintColor", new Color(baseTint.r * lvEftPower, baseTint.g * lvEftPower, baseTint.b * lvEftPower, baseTint.a));
				}
				else
				{
					m.SetColor("_Color", tint);
					m.SetColor("_SpecColor", spec);
				}
			}
		}
	}

	/// <summary>
	/// Puts the last tint on parts attached since, and forgets the materials of removed parts.
	/// </summary>
	protected void ReapplyMatColor()
	{
		_LvEftBaseTint.Clear();
		ChangeCharMatColor(_LastTint, _LastSpec, _LastLvEftPower);
	}
}

/// <summary>
/// A class model on the character creation board: it stands while another class is chosen, and
/// turns to face the player when chosen.
/// </summary>
public class LobbyCharacterForCreate : LobbyCharacterBase
{
	bool _bReady = false;

	protected override LobbyCharacterStateBase[] CreateStates()
	{
		return new LobbyCharacterStateBase[] {
			new LobbyCharacterState_CreateStand(this),
			new LobbyCharacterState_CreateStandToFocus(this),
			new LobbyCharacterState_CreateFocus(this),
		};
	}

	/// <summary>
	/// True once the model is set up; the first call sets it up, even on an inactive object.
	/// </summary>
	public bool Ready()
	{
		if (!_bReady)
		{
			ChangeState(LobbyCharacterStateBase.StateID.Create_Stand);
			_bReady = true;
		}
		return _bReady;
	}

	/// <summary>
	/// The first choice on entering the board goes straight to the focused pose; later choices
	/// play the turn first.
	/// </summary>
	public void SetSelected(bool bSelected, bool bFirst)
	{
		if (!bSelected)
			ChangeState(LobbyCharacterStateBase.StateID.Create_Stand);
		else if (bFirst)
			ChangeState(LobbyCharacterStateBase.StateID.Create_Focus);
		else
			ChangeState(LobbyCharacterStateBase.StateID.Create_StandToFocus);
	}
}
