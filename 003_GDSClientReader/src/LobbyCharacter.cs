using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A hero model in the lobby. One of the player's own heroes sits on a spin-board slot and wears
/// what PlayerData says it has equipped; an other player's hero (rankings, head-to-head start)
/// wears what its PlayerDesc lists. In the equipment view the selected hero moves to its equip
/// transform, where drags turn it by EquipRotateAngle.
/// </summary>
public class LobbyCharacter : LobbyCharacterBase
{
	/// <summary>
	/// Class of this model; set on the prefab, and from the PlayerDesc for other players' heroes.
	/// </summary>
	public GDE_ClassType ClassType;

	/// <summary>
	/// Yaw in degrees on the equip transform. A change turns the model at once while it is shown
	/// in the equipment view; elsewhere the angle is kept for the next time it is.
	/// </summary>
	public float EquipRotateAngle
	{
		get { return _EquipRotateAngle; }
		set
		{
			if (IsInEquipView())
				transform.Rotate(Vector3.up, value - _EquipRotateAngle);
			_EquipRotateAngle = value;
		}
	}

	public PlayerEquipment Equipment { get; private set; }

	float _EquipRotateAngle = 0f;
	int _SlotNo = -1;
	bool _bDummy = false;
	Transform _SlotTM;			// spin-board slot the hero stands on
	Transform _EquipTM;			// where it stands in the equipment view, or where an other player's hero stands
	float _LobbyScale = 1f;

	PlayerUnitID _UnitID = PlayerUnitID.Avatar;
	bool _bOtherPlayer = false;
	PlayerDesc _Desc;
	PlayerStatCalculator _Stat;

	LobbyCharacterManager.ViewMode _ViewMode = LobbyCharacterManager.ViewMode.None;
	bool _bSelected = false;

	// Parts last put on, so an unchanged RefreshEquip does not rebuild the meshes.
	int[] _EquipedParts;

	/// <summary>
	/// Shows or hides the whole model.
	/// </summary>
	public bool active
	{
		get { return gameObject.activeSelf; }
		set { gameObject.SetActive(value); }
	}

	protected override LobbyCharacterStateBase[] CreateStates()
	{
		return new LobbyCharacterStateBase[] {
			new LobbyCharacterState_LobbyMain_Stand(this),
			new LobbyCharacterState_LobbyMain_Sit(this),
			new LobbyCharacterState_LobbyMainStandToInventory(this),
			new LobbyCharacterState_LobbyMain_Inven(this),
		};
	}

	#region Slot / placement
	public void SetSlotNo(int slotNo) { _SlotNo = slotNo; }
	public int GetSlotNo() { return _SlotNo; }

	public void SetEquipTM(Transform tm) { _EquipTM = tm; }

	/// <summary>
	/// Scale of the model wherever it stands (the prefab's own scale).
	/// </summary>
	public void SetLobbyScale(float scale) { _LobbyScale = scale; }

	/// <summary>
	/// A dummy is a class the player does not own: it wears the black default parts.
	/// </summary>
	public void SetDummyCharacter(bool bDummy) { _bDummy = bDummy; }
	public bool IsDummy() { return _bDummy; }

	void PlaceOn(Transform parent, float yaw)
	{
		if (parent == null)
			return;

		transform.parent = parent;
		transform.localPosition = Vector3.zero;
		transform.localRotation = Quaternion.Euler(0f, yaw, 0f);
		transform.localScale = Vector3.one * _LobbyScale;
	}
	#endregion

	#region View mode
	/// <summary>
	/// Lobby (and None): every hero on its slot, the selected one standing and the others sitting.
	/// Inventory: the selected hero goes to its equip transform and turns to the equipment pose;
	/// the others stay seated on the board.
	/// </summary>
	public void ChangeViewMode(LobbyCharacterManager.ViewMode mode, int iSelSlot)
	{
		_ViewMode = mode;
		_bSelected = (_SlotNo == iSelSlot);

		if (IsInEquipView())
		{
			PlaceOn(_EquipTM, _EquipRotateAngle);
			ChangeState(LobbyCharacterStateBase.StateID.Lobby_Main_StandToInventory);
			return;
		}

		PlaceOn(_SlotTM, 0f);
		ChangeState(_bSelected ? LobbyCharacterStateBase.StateID.Lobby_Main_Stand : LobbyCharacterStateBase.StateID.Lobby_Main_Sit);
	}

	/// <summary>
	/// Plays the turn into the equipment pose again; only the hero shown in the equipment view
	/// does it.
	/// </summary>
	public void DoSpecialAni()
	{
		if (IsInEquipView())
			ChangeState(LobbyCharacterStateBase.StateID.Lobby_Main_StandToInventory);
	}

	bool IsInEquipView()
	{
		return _ViewMode == LobbyCharacterManager.ViewMode.Inventory && _bSelected && _EquipTM != null;
	}

	/// <summary>
	/// Back to the standing pose facing forward, as when the hero is shown again.
	/// </summary>
	public void ResetPlayer()
	{
		_EquipRotateAngle = 0f;
		transform.localRotation = Quaternion.identity;
		ChangeState(LobbyCharacterStateBase.StateID.Lobby_Main_Stand);
	}
	#endregion

	#region Own heroes
	/// <summary>
	/// Puts the parts on before any PlayerDesc is read: the hero's equipped items, or the black
	/// defaults for a dummy.
	/// </summary>
	public void PrepareEquip()
	{
		_SlotTM = transform.parent;
		Equipment = new PlayerEquipment(transform, ClassType, _bDummy);
		RefreshEquip(true);
		ChangeState(LobbyCharacterStateBase.StateID.Lobby_Main_Stand);
	}

	/// <summary>
	/// Dresses the hero as PlayerData has it now, without the costume parts the player hid (the
	/// meshes are rebuilt only when the parts changed, or with bForce), and updates its stats.
	/// </summary>
	public void RefreshEquip(bool bForce = false)
	{
		if (Equipment == null || _bOtherPlayer)
			return;

		List<NetworkData.ItemInfo> items = (_bDummy || PlayerData.gPlayerData == null)
			? new List<NetworkData.ItemInfo>()
			: PlayerData.gPlayerData.Inven_GetEquipedItems((int)ClassType);

		CharactorCostumeLocalSetting hide = null;
		if (!_bDummy && PlayerData.gPlayerData != null)
		{
			int slot = PlayerData.gPlayerData.FindSlot_ByClass(ClassType);
			if (slot >= 0)
				hide = PlayerData.gPlayerData.GetCostumeHideInfo(slot);
		}
		EquipItems(items, hide, bForce);

		// The calculator stays the same object: windows keep it and refresh it themselves.
		_Desc = null;
		if (_Stat != null)
			_Stat.Refresh(GetPlayerDesc());
	}

	/// <summary>
	/// Reads the hero's data again, so the stats follow level, items and skills.
	/// </summary>
	public void RefreshStatus()
	{
		if (!_bOtherPlayer)
			RefreshEquip(false);
	}
	#endregion

	#region Other players' heroes
	public void SetPlayerEquipTM(Transform tm, LobbyPlayerType type)
	{
		_EquipTM = tm;
		_LobbyScale = transform.localScale.x;
		PlaceOn(tm, 0f);
	}

	public void SetPlayerEquip(PlayerDesc desc, PlayerUnitID id)
	{
		_bOtherPlayer = true;
		_UnitID = id;
		_Desc = desc;
		_Stat = null;
		ClassType = (GDE_ClassType)desc.CharInfo.CharacterID;

		Equipment = new PlayerEquipment(transform, ClassType, false);
		EquipItems(desc.EquipInfo, null, true);
		ChangeState(LobbyCharacterStateBase.StateID.Lobby_Main_Stand);
	}
	#endregion

	#region Data
	public PlayerUnitID GetPlayerUnitID() { return _UnitID; }

	/// <summary>
	/// The hero's description; a dummy gets a level-1 hero of its class with nothing equipped.
	/// </summary>
	public PlayerDesc GetPlayerDesc()
	{
		if (_Desc == null)
		{
			if (PlayerData.gPlayerData != null && !_bDummy)
				_Desc = PlayerData.gPlayerData.FindCharacterDesc(ClassType);

			if (_Desc == null)
			{
				_Desc = new PlayerDesc();
				_Desc.CharInfo.CharacterID = (int)ClassType;
			}
		}
		return _Desc;
	}

	/// <summary>
	/// Stats of the hero; an other player's are worked out from the network data it came with.
	/// </summary>
	public PlayerStatCalculator GetStatCalculator()
	{
		if (_Stat == null)
			_Stat = (_bOtherPlayer && _UnitID != PlayerUnitID.Avatar)
				? new PlayerStatCalculator(GetPlayerDesc(), true)
				: new PlayerStatCalculator(GetPlayerDesc());
		return _Stat;
	}
	#endregion

	#region Equip
	/// <summary>
	/// Picks the part of each slot from the items (items of another class are skipped), with the
	/// level glow of weapon and armour from their item level, and puts them on.
	/// </summary>
	void EquipItems(List<NetworkData.ItemInfo> items, CharactorCostumeLocalSetting hide, bool bForce)
	{
		int head = 0, body = 0, weapon = 0, costumeWeapon = 0, costumeDress = 0;
		float lvWeapon = 0f, lvBody = 0f;

		if (items != null)
		{
			foreach (NetworkData.ItemInfo item in items)
			{
				GDS_ClientDefine.GDS_Item db = (item != null) ? item.GetItemDbData() : null;
				if (db == null)
					continue;
				if (db.Req_Class != GDE_ClassType.GDE_Class_None && db.Req_Class != ClassType)
					continue;

				switch (db.ItemEquipSlot)
				{
				case GDE_EquipSlot.GDE_EquipSlot_Helmet: head = db.ID; break;
				case GDE_EquipSlot.GDE_EquipSlot_Armor: body = db.ID; lvBody = LevelRate(item); break;
				case GDE_EquipSlot.GDE_EquipSlot_Weapon: weapon = db.ID; lvWeapon = LevelRate(item); break;
				case GDE_EquipSlot.GDE_EquipSlot_CostumeWeapon: costumeWeapon = db.ID; break;
				case GDE_EquipSlot.GDE_EquipSlot_CostumeDress: costumeDress = db.ID; break;
				}
			}
		}
		if (hide != null)
		{
			if (hide.isHideWeapon) costumeWeapon = 0;
			if (hide.isHideDress) costumeDress = 0;
		}

		int[] parts = new int[] { head, body, weapon, costumeWeapon, costumeDress,
			Mathf.RoundToInt(lvWeapon * 1000f), Mathf.RoundToInt(lvBody * 1000f) };
		if (!bForce && _EquipedParts != null && System.Linq.Enumerable.SequenceEqual(parts, _EquipedParts))
			return;
		_EquipedParts = parts;

		Equipment.EquipAllPart(head, body, weapon, costumeWeapon, costumeDress, lvWeapon, lvBody);
		ReapplyMatColor();
	}

	/// <summary>
	/// Item level as 0..1 of its range, e.g. level 3 of 5 gives 0.5.
	/// </summary>
	static float LevelRate(NetworkData.ItemInfo item)
	{
		float ratio = 0f;
		int lv = GameDB.GetInstance().CalculateItemLevel(item.itemTypeID, item.LevelUpExp, ref ratio);
		int maxLv = GameDB.GetInstance().GetItemMaxLevel(item.itemTypeID);
		return (maxLv > 1) ? Mathf.Clamp01((float)(lv - 1) / (float)(maxLv - 1)) : 0f;
	}
	#endregion
}
