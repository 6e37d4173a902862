/*
 * Builds and drives the lobby's three own-character models, plus a separate set of models for
 * other players and for ranking and PvP views. InitCharacters finds the position children and then
 * rebuilds the three slot models from saved player data, parenting each one under a slot of a
 * rotating board. ChangeViewMode and Update turn that board toward the selected slot, tint the
 * selected model and dim the others, pass the new mode to each model and move the lobby camera.
 * SetLobbyCamera must supply the camera tweener before a view change reaches ChangeCamera.
 * InitPlayerCharacters fills the player-character list per PlayerUnitID, and SetOtherPlayer or
 * SetActivePlayer switches its entries on and off.
 */
using UnityEngine;
using System.Collections.Generic;

public class LobbyCharacterManager : MonoBehaviour {
	/// <summary>
	/// Inventory follows Lobby, so its value is 2.
	/// </summary>
	public enum ViewMode
	{
		None = 0,
		Lobby = 1,
		Inventory,
	}
	/// <summary>
	/// Number of own-character slots. InitSlots builds nothing unless _CharacterSlots has exactly
	/// this many entries, and InitCharacters looks up this many position children.
	/// </summary>
	public const int MaxCount = 3;
	
	public GameObject LobbyCharacterPrefab_Strker;
	public GameObject LobbyCharacterPrefab_Gunner;
	public GameObject LobbyCharacterPrefab_Heavy;

	/// <summary>
	/// Current mode. Update spins the board only while it is Lobby, and MoveDirection passes it
	/// back in unchanged.
	/// </summary>
	ViewMode _viewmode;

	public Transform _SpinBoard;
	/// <summary>
	/// Slot anchors on the spin board. Slot i sits at 360 / Length * i degrees, so with 3 slots,
	/// slot 2 is at 240 degrees.
	/// </summary>
	[SerializeField]
	Transform[] _CharacterSlots;
	/// <summary>
	/// Own-character models in creation order. A model is added only when its prefab exists, so a
	/// list index and the slot number stored on the model can differ.
	/// </summary>
	List<LobbyCharacter> _LobbyCharacters = new List<LobbyCharacter>();

	Transform[] _CharLobbyPosition;
	/// <summary>
	/// Class that the board and tints last moved to. ChangeViewMode compares against it to skip
	/// repeated calls.
	/// </summary>
	GDE_ClassType _LastSelectedChar = GDE_ClassType.GDE_Class_None;

	LobbyCameraTweener _LobbyCameraMover;

    /// <summary>
    /// Models for other players, ranking and PvP screens, kept apart from the own-character list
    /// and selected by PlayerUnitID.
    /// </summary>
    List<LobbyCharacter> _LobbyPlayerCharacters = new List<LobbyCharacter>();
	//--------------------------------------------------------
	public void SetLobbyCamera(GameObject LobbyCamera)
	{
		_LobbyCameraMover = LobbyCamera.GetComponent<LobbyCameraTweener>();
	}

	#region ViewModeChange
	/// <summary>
	/// Maps the class to its stored slot number through the own-character list; a class with no
	/// model gives -1.
	/// </summary>
	public void ChangeViewMode(ViewMode mode, GDE_ClassType selectedCharacter)
	{
		ChangeViewMode(mode, GetLobbyCharacterSlotNo(selectedCharacter));
	}

	public void ChangeViewMode(ViewMode mode, int iSlot)
	{
		switch (mode)
		{
		// Lobby mode first snaps the board to the player's main character (slot 0 when there is no
		// player data), before the guard below, so the snap happens even when the rest of the call
		// is skipped.
		case ViewMode.Lobby:
			var SelSlot = (PlayerData.gPlayerData != null ) ? GetLobbyCharacterSlotNo((GDE_ClassType)PlayerData.gPlayerData.PlayerInfo.MainCharacterID) : 0;
			SetSpinBorad_SelectedChar(SelSlot);
			break;
		}

		if( _LobbyCharacters == null || _LobbyCharacters.Count <= 0 || iSlot >= _LobbyCharacters.Count )
		{
			return;
		}

		// Only a change of mode or of selected class pushes the mode to the models and moves the
		// camera, so repeating the same selection does nothing more.
		if (_viewmode != mode || _LastSelectedChar != _LobbyCharacters[iSlot].ClassType)
		{
			_viewmode = mode;

			// Set before ChangeCamera runs, because the inventory camera path tints the model it
			// finds by this class.
			_LastSelectedChar = _LobbyCharacters[iSlot].ClassType;

			for (var i = 0;i < _LobbyCharacters.Count; i++)
			{
				_LobbyCharacters[i].ChangeViewMode(mode, iSlot);
			}

			ChangeCamera(mode, iSlot);
		}
	}

	/// <summary>
	/// Each frame in Lobby mode, eases the board toward the selected slot with t = 4.8 * deltaTime.
	/// At 60 fps that is 0.08, so each frame closes about 8% of the remaining angle; a frame longer
	/// than about 0.21 s gives t &gt;= 1 and snaps instead.
	/// </summary>
	void Update()
	{
		switch (_viewmode)
		{
		case ViewMode.Lobby:
				SetSpinBorad_SelectedChar(GetLobbyCharacterSlotNo(_LastSelectedChar), 4.8f * Time.deltaTime);
				break;
		}
	}

	/// <summary>
	/// A t of 1 or more sets rotation and tints at once. A smaller t slerps the board from its
	/// current rotation and lerps each model's tint, specular and level-effect power from the
	/// values it last set, so repeated calls approach the target exponentially.
	/// </summary>
	void SetSpinBorad_SelectedChar(int slot, float t = 1f)
	{
		// The Z angle is the slot's share of a full turn: with 3 slots, slot 1 gives 120 degrees.
		Quaternion quat = Quaternion.Euler(-90f, 0f, (360f / _CharacterSlots.Length) * slot);

		if (t >= 1.0f)
		{
			_SpinBoard.localRotation = quat;

			if (_LobbyCharacters != null)
			{
				Color finalColor = Color.white;
				Color finalSpec = Color.white;
				float finalLevelEffPower = 1f;

				for (int i = 0; i < _LobbyCharacters.Count; i++)
				{
					// The selected class gets the select color at full level-effect power; every
					// other model is dimmed to 0.35.
					if (_LobbyCharacters[i].ClassType == _LastSelectedChar)
					{
						finalColor = UI_Helper.Character_SelectColor;
						finalSpec = UI_Helper.Character_SelectColor;
						finalLevelEffPower = 1f;
					}
					else
					{
						finalColor = UI_Helper.Character_DimColor;
						finalSpec = UI_Helper.Character_DimColor;
						finalLevelEffPower = 0.35f;
					}

					_LobbyCharacters[i].ChangeCharMatColor(finalColor, finalSpec, finalLevelEffPower);
				}
			}
		}
		else
		{
			_SpinBoard.localRotation = Quaternion.Slerp(_SpinBoard.localRotation, quat, t);

			if (_LobbyCharacters != null)
			{
				Color finalColor = Color.white;
				Color finalSpec = Color.white;
				float finalLevelEffPower = 1f;

				for (int i = 0; i < _LobbyCharacters.Count; i++)
				{
					if (_LobbyCharacters[i].ClassType == _LastSelectedChar)
					{
						finalColor = UI_Helper.Character_SelectColor;
						finalSpec = UI_Helper.Character_SelectColor;
						finalLevelEffPower = 1f;
					}
					else
					{
						finalColor = UI_Helper.Character_DimColor;
						finalSpec = UI_Helper.Character_DimColor;
						finalLevelEffPower = 0.35f;
					}

					// Blending from each model's last set values lets a selection change made
					// mid-spin continue smoothly from the current tint.
					_LobbyCharacters[i].ChangeCharMatColor(Color.Lerp(_LobbyCharacters[i].LastSetTintColor, finalColor, t)
					                                       , Color.Lerp(_LobbyCharacters[i].LastSetSpecColor, finalSpec, t)
					                                       , Mathf.Lerp(_LobbyCharacters[i].LastSetLvEftPower, finalLevelEffPower, t));
				}
			}
		}
	}
	#endregion ViewModeChange

	#region GetCharacter
	public void DoSpecialAni()
	{
		for (int i = 0; i < _LobbyCharacters.Count; ++i)
		{
			_LobbyCharacters[i].DoSpecialAni();
		}
	}

	/// <summary>
	/// Indexes the creation list, not the stored slot number; an out-of-range index returns null.
	/// </summary>
	public LobbyCharacter GetLobbyCharacter(int iSlot)
	{
		if (iSlot >= 0 && iSlot < _LobbyCharacters.Count)
		{
			return _LobbyCharacters[iSlot];
		}

		return null;
	}

	public LobbyCharacter GetLobbyCharacter(GDE_ClassType classtype)
	{
		for (int i = 0; i < _LobbyCharacters.Count; i++)
		{
			if (_LobbyCharacters[i].ClassType == classtype)
			{
				return _LobbyCharacters[i];
			}
		}

		return null;
	}
	#endregion GetCharacter

	#region Status equipment
	public void RefreshStatus()
	{
		for (int i = 0; i < _LobbyCharacters.Count; i++)
		{
			_LobbyCharacters[i].RefreshStatus();
		}
	}

	//장비부분이 스테이비스 갱신과 같이 되면서 룩업이 변경됨 코드 가독성을 위해서 함수 추가됨
	public void RefreshEquip()
	{
		for (int i = 0; i < _LobbyCharacters.Count; i++)
		{
			// Dummy models stand for classes the player does not own, so they are left out of the
			// equipment refresh.
			if (!_LobbyCharacters[i].IsDummy())
			{
				_LobbyCharacters[i].RefreshEquip(false);
			}
		}
	}
	#endregion Status equipment

	#region Init
	/// <summary>
	/// PlayerData.gPlayerData must be set before this runs, because InitSlots reads slot 0 and the
	/// main character from it.
	/// </summary>
	public void InitCharacters()
	{
		_CharLobbyPosition = new Transform[MaxCount];
		for (int i = 0; i < MaxCount; i++)
		{
			// Children named Position_1 to Position_3 fill array indices 0 to 2; a missing child
			// leaves null.
			string Path = string.Format("Position_{0}", i + 1);
			_CharLobbyPosition[i] = transform.FindChild(Path);
		}

		// 0411 - ?. playercharacter 초기화
		InitSlots();
	}

	private void InitSlots()
	{
		// A mismatched slot array logs and returns before anything is destroyed, so the previous
		// models stay.
		if( _CharacterSlots.Length != MaxCount)
		{
			Debug.LogError("LobbyCharacterManager.InitSlots() ==> Check Character slot count..");
			return;
		}
	
		// Old models are destroyed before the rebuild, so repeated calls do not stack copies.
		for (int i = _LobbyCharacters.Count - 1; i >= 0; --i)
		{
			DestroyObject( _LobbyCharacters[i].gameObject);
		}
		_LobbyCharacters.Clear();

		// The character in saved slot 0 decides the lineup: it takes board slot 0, and GameDB
		// derives the classes for slots 1 and 2 from it.
		int iMainCharID = PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot(0).CharacterID;
		GDE_ClassType[] aSlotCharID = new GDE_ClassType[3] {
			( GDE_ClassType )iMainCharID,
			GameDB.GetInstance().Get_SecondCharacter((GDE_ClassType)iMainCharID),
			GameDB.GetInstance().Get_ThirdCharacter((GDE_ClassType)iMainCharID),
		};
		for( int i = 0; i < aSlotCharID.Length; ++i ) {
			CreateSlotCharacter( i, aSlotCharID[i] );
		}

		// With t = 1, the board and tints are set at once rather than eased.
		SetSpinBorad_SelectedChar(GetLobbyCharacterSlotNo((GDE_ClassType)PlayerData.gPlayerData.PlayerInfo.MainCharacterID), 1f);
	}
	/// <summary>
	/// Skips the class without any message when no prefab matches, so the own-character list can
	/// then hold fewer than three models.
	/// </summary>
	private void CreateSlotCharacter(int index, GDE_ClassType classType)
	{
		GameObject prefab = GetPlayerPrefab(classType);
		if (prefab != null)
		{
			GameObject go = Instantiate(prefab) as GameObject;
			// Parented under the board slot with a zeroed local pose, so the model turns with the
			// spin board.
			go.transform.parent = _CharacterSlots[index];
			go.transform.localPosition = Vector3.zero;
			go.transform.localRotation = Quaternion.identity;

			LobbyCharacter lobbyCharacter = go.GetComponent<LobbyCharacter>();
			if (lobbyCharacter == null)
			{
				lobbyCharacter = go.AddComponent<LobbyCharacter>();
			}
			// 캐릭터 슬롯 번호
			lobbyCharacter.SetSlotNo(index);			

			// 장비 부착 위치
			lobbyCharacter.SetEquipTM(GetEquipTM(classType));
			// 로비 부착 크기 기준
			lobbyCharacter.SetLobbyScale(prefab.transform.localScale.x);
			
			//0405 캐릭터의 보유 여부에 따라 더미 처리되어야 할 경우 세팅
			lobbyCharacter.SetDummyCharacter(PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)classType) == null);
			// playerDesc의 정보 없이 먼저 장비합치기
			lobbyCharacter.PrepareEquip();

			// 0505, 컬라이더 사이즈 조절
			Renderer [] Rendererlist = lobbyCharacter.GetComponentsInChildren< Renderer >();
			// Starts with inverted extremes so the first renderer's bounds replace them; the loop
			// then takes the union of all child renderer bounds in world space.
			Vector3 MaxValue = new Vector3( float.MinValue, float.MinValue, float.MinValue );
			Vector3 MinValue = new Vector3( float.MaxValue, float.MaxValue, float.MaxValue );
			for( int i=0; i<Rendererlist.Length; ++i )
			{
				Bounds _bound = Rendererlist[i].bounds;
				Vector3 _min = _bound.min;
				Vector3 _max = _bound.max;
				
				if ( MaxValue.x < _max.x )
					MaxValue.x = _max.x;
				if ( MaxValue.y < _max.y )
					MaxValue.y = _max.y;
				if ( MaxValue.z < _max.z )
					MaxValue.z = _max.z;
				
				if ( MinValue.x > _min.x )
					MinValue.x = _min.x;
				if ( MinValue.y > _min.y )
					MinValue.y = _min.y;
				if ( MinValue.z > _min.z )
					MinValue.z = _min.z;
			}
			
			// Only the vertical extent is used: a union from y 0 to 1.8 gives a height of 1.8.
			float heightF = Mathf.Abs(MaxValue.y - MinValue.y);

			CapsuleCollider col = go.GetComponent<CapsuleCollider>();
			if (col == null)
			{
				col = go.AddComponent<CapsuleCollider>();
			}
			// The radius is fixed. Putting the center at half height places the capsule's base at
			// the model's local origin, for example center y 0.9 for height 1.8. Direction 1 is
			// Unity's Y axis.
			col.radius = 0.5f;
			col.height = heightF;
			col.center = new Vector3(0, heightF*0.5f, 0);
			col.direction = 1;

			_LobbyCharacters.Add(lobbyCharacter);
		}	
	}

	private void ChangeCamera(ViewMode viewmode, int iSelSlot)
	{
		switch (viewmode)
		{
		// None and Lobby both fall through to the main lobby camera.
		default:
			ChangeCamera_LobbyMain();
			break;

		case ViewMode.Inventory:
			ChangeCamera_Inven(iSelSlot);
			break;
		}
	}

	void ChangeCamera_Inven(int iSelSlot)
	{
		_LobbyCameraMover.MoveLobbyCamera(LobbyCameraTweener.CameraLocation.Equip);
		// Re-applies the full select tint because Update's easing runs only in Lobby mode; without
		// this, the tint would stay wherever the last blend left it.
		GetLobbyCharacter(_LastSelectedChar).ChangeCharMatColor(UI_Helper.Character_SelectColor, UI_Helper.Character_SelectColor, 1f);
	}

	void ChangeCamera_LobbyMain()
	{
		_LobbyCameraMover.MoveLobbyCamera(LobbyCameraTweener.CameraLocation.LobbyMain);
	}
	#endregion Init

	#region Char / Slot Num
	/// <summary>
	/// Returns the slot number the model stored at creation, or -1 when the class has no model.
	/// </summary>
	public int GetLobbyCharacterSlotNo(GDE_ClassType classtype)
	{
		for (int i = 0; i < _LobbyCharacters.Count; i++)
		{
			if (_LobbyCharacters[i].ClassType == classtype)
			{
				return _LobbyCharacters[i].GetSlotNo();
			}
		}

		return -1;
	}

	/// <summary>
	/// The loop only bounds-checks slotNo against the list. The result follows creation order, and
	/// an out-of-range slotNo gives GDE_Class_None.
	/// </summary>
	public GDE_ClassType GetLobbyCharaacterByNo(int slotNo)
	{
		for (int i = 0; i < _LobbyCharacters.Count; i++)
		{
			if (slotNo == i)
			{
				return _LobbyCharacters[slotNo].ClassType;
			}
		}
		return GDE_ClassType.GDE_Class_None;
	}

	/// <summary>
	/// Same lookup and result as GetLobbyCharacterSlotNo.
	/// </summary>
	public int GetLobbyCharacterSlotByClass( GDE_ClassType classType )
	{
		for (int i = 0; i < _LobbyCharacters.Count; i++ ) {
			if( _LobbyCharacters[i].ClassType == classType ) {
				return _LobbyCharacters[i].GetSlotNo();
			}
		}
		return -1;
	}
	#endregion Char / Slot Num

	#region prefab / transform
	/// <summary>
	/// Attach transforms are found by child name per class; any other class gives null.
	/// </summary>
	Transform GetEquipTM(GDE_ClassType type)
	{
		switch (type)
		{
		case GDE_ClassType.GDE_Class_Striker:
			return transform.FindChild("EquipTm_Striker");

		case GDE_ClassType.GDE_Class_Shooter:
			return transform.FindChild("EquipTm_Gunner");
			
		case GDE_ClassType.GDE_Class_Giantic:
			return transform.FindChild("EquipTm_Heavy");
			
		default : return null;
		}
	}
	#endregion prefab / transform

	#region OtherPlayerCharacters
	/// <summary>
	/// idx is a position in the whole player-character list; that entry is returned only if it
	/// belongs to id.
	/// </summary>
	public LobbyCharacter GetOtherPlayerCharacter(PlayerUnitID id, int idx)
	{
        for( int i = 0; i < _LobbyPlayerCharacters.Count; ++i ) {
			LobbyCharacter ch = _LobbyPlayerCharacters[i];
			if( ch == null ) { continue; }
			if( ch.GetPlayerUnitID() != id ) { continue; }
            if (idx == i) {
                return ch;
            }
		}
		return null;
	}
	public LobbyCharacter GetLobbyPlayerCharacter(PlayerUnitID id, int idx)
	{
		// 아바타 케릭터의 인덱스는 직업군 아이디로 판단 하여 하자
        for (int i = 0; i < _LobbyPlayerCharacters.Count; ++i) {
			LobbyCharacter ch = _LobbyPlayerCharacters[i];
			if( ch == null ) { continue; }
			if( ch.GetPlayerUnitID() != id ) { continue; }
			// Avatar entries are picked by class ID equal to idx, while Player1 picks its default
			// character and ignores idx. Any other id returns null at its first matching entry.
			switch( id ) {
			case PlayerUnitID.Avatar:
				if( (int)ch.ClassType == idx ) {
					return ch;
				}
				break;
			case PlayerUnitID.Player1:
				if( ch.GetPlayerDesc().IsDefaultChar ) {
					return ch;
				}
				break;
			default : return null;
			}
		}
		return null;
	}
	public void InitPlayerCharacters(PlayerUnitID id, LobbyPlayerType type, int renderq)
	{
		// 이미 캐릭터가 있을 경우
		if (!IsIncludePlayerCharacyer(id)) {
			InitPlayerSlots(id, type, renderq);
		}
	}
	bool IsIncludePlayerCharacyer(PlayerUnitID id)
	{
		for( int i = 0; i < _LobbyPlayerCharacters.Count; ++i ) {
			LobbyCharacter ch = _LobbyPlayerCharacters[i];
			if( null != ch && id == ch.GetPlayerUnitID() ) {
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Among the entries owned by id, only the one at list position idx is shown and reset; the
	/// rest are hidden.
	/// </summary>
	public void SetOtherPlayer(PlayerUnitID id, int idx)
	{
        for( int i = 0; i < _LobbyPlayerCharacters.Count; ++i ) {
			LobbyCharacter ch = _LobbyPlayerCharacters[i];
			if( ch == null ) { continue; }
			if( id == ch.GetPlayerUnitID() )
            {   // 타입이 같은 경우 실행
                ch.active = (idx == i) ? true : false;
                if (idx == i)
                {
                    ch.ResetPlayer();
                }
			}
		}	
	}
	/// <summary>
	/// Player1 shows only its default character, and Avatar shows the entry whose class ID equals
	/// idx. Entries for other ids are left unchanged.
	/// </summary>
	public void SetActivePlayer(PlayerUnitID id, int idx)
	{
        for( int i = 0; i < _LobbyPlayerCharacters.Count; ++i ) {
			LobbyCharacter ch = _LobbyPlayerCharacters[i];
			if( ch == null ) { continue; }
			if( id != ch.GetPlayerUnitID() ) { continue; }
			switch( id ) {
			case PlayerUnitID.Player1:
				ch.active = ch.GetPlayerDesc().IsDefaultChar;
				if( ch.GetPlayerDesc().IsDefaultChar ) {
					ch.ResetPlayer();
				}
				break;
			case PlayerUnitID.Avatar:
				ch.active = (idx == (int)ch.ClassType) ? true : false;
				if( idx == (int)ch.ClassType ) {
					ch.ResetPlayer();
				}
				break;
			}
		}
	}
	
	/// <summary>
	/// DestroyImmediate removes the objects at once, before the list is cleared.
	/// </summary>
	public void RemoveAllPlayerCharacters()
	{
		foreach( LobbyCharacter chr in _LobbyPlayerCharacters ) {
			GameObject.DestroyImmediate( chr.gameObject );
		}
		_LobbyPlayerCharacters.Clear();
	}
	#endregion OtherPlayerCharacters

	#region InitOtherPlayerSlots
	/// <summary>
	/// Builds one model per PlayerDesc found for id, parented to this manager, and skips any whose
	/// prefab or LobbyCharacter component is missing. Called directly rather than through
	/// InitPlayerCharacters, it adds models even when id already has some.
	/// </summary>
	public void InitPlayerSlots(PlayerUnitID id, LobbyPlayerType type, int renderq)
	{
		int places = 0;
		List<PlayerDesc> descs = PlayerData.gPlayerData.FindCharacterDescList(id);
		foreach (PlayerDesc i in descs)
		{
			GDE_ClassType cls = (GDE_ClassType)i.CharInfo.CharacterID;
			
			GameObject prefab = GetPlayerPrefab(cls); 
			if (null == prefab) { continue; }
			
			GameObject go = Instantiate(prefab) as GameObject;
			if (null == go) { continue; }
			
			go.transform.parent = transform;
			LobbyCharacter ch = go.GetComponent<LobbyCharacter>();
			if (null == ch) { continue; }
			
			ch.SetSlotNo(places);
			ch.SetPlayerEquipTM(GetPlayerEquipTM(cls, type), type);
			ch.SetPlayerEquip(i, id);
			
			_LobbyPlayerCharacters.Add(ch);

			// 0322 랭킹씬에서 캐릭터가 보이지 않는 버그가 있었음
			// 랜더 큐 사이즈 조정해서 보이게 수정함
			Renderer[] ren = go.GetComponentsInChildren<Renderer>();
			foreach( Renderer r in ren ) {
				if( null != r && null != r.sharedMaterial ) {
					// Setting the shared material's queue changes it for every renderer that uses
					// that material, not only this model.
					r.sharedMaterial.renderQueue = renderq;
				}
			}
		}
	}		
	
	/// <summary>
	/// Returns null for any class other than these three.
	/// </summary>
	GameObject GetPlayerPrefab(GDE_ClassType classtype)
	{
		switch (classtype)
		{
		case GDE_ClassType.GDE_Class_Striker:
			return LobbyCharacterPrefab_Strker;
		case GDE_ClassType.GDE_Class_Shooter:
			return LobbyCharacterPrefab_Gunner;
		case GDE_ClassType.GDE_Class_Giantic:
			return LobbyCharacterPrefab_Heavy;
		}
		
		return null;
	}
	
	/// <summary>
	/// The two PvP start sides use their own anchors; every other type uses the rank-detail
	/// anchors.
	/// </summary>
	Transform GetPlayerEquipTM(GDE_ClassType cls, LobbyPlayerType type)
	{
		if (type == LobbyPlayerType.PVPStartP1) {
			return GetPVPStartP1PlayerEquipTM(cls);
		}
		else if (type == LobbyPlayerType.PVPStartP2) {
			return GetPVPStartP2PlayerEquipTM(cls);
		}
		return GetRankDetailInfoPlayerEquipTM(cls);
	}
	
	Transform GetRankDetailInfoPlayerEquipTM(GDE_ClassType type)
	{
		if( type == GDE_ClassType.GDE_Class_Striker ) {
			return transform.FindChild("PlayersTransform/RankDetailInfo/Striker");
		}
		else if (type == GDE_ClassType.GDE_Class_Shooter) {
			return transform.FindChild("PlayersTransform/RankDetailInfo/Gunner");
		} 
		else if (type == GDE_ClassType.GDE_Class_Giantic) {
			return transform.FindChild("PlayersTransform/RankDetailInfo/Heavy");
		} 
		return null;
	}
	
	
	
	
	Transform GetPVPStartP1PlayerEquipTM(GDE_ClassType type)
	{
		if( type == GDE_ClassType.GDE_Class_Striker ) {
			return transform.FindChild("PlayersTransform/PVPStartP1/Striker");
		}
		else if (type == GDE_ClassType.GDE_Class_Shooter) {
			return transform.FindChild("PlayersTransform/PVPStartP1/Gunner");
		} 
		else if (type == GDE_ClassType.GDE_Class_Giantic) {
			return transform.FindChild("PlayersTransform/PVPStartP1/Heavy");
		} 
		return null;
	}
	
	Transform GetPVPStartP2PlayerEquipTM(GDE_ClassType type)
	{
		if( type == GDE_ClassType.GDE_Class_Striker ) {
			return transform.FindChild("PlayersTransform/PVPStartP2/Striker");
		}
		else if (type == GDE_ClassType.GDE_Class_Shooter) {
			return transform.FindChild("PlayersTransform/PVPStartP2/Gunner");
		} 
		else if (type == GDE_ClassType.GDE_Class_Giantic) {
			return transform.FindChild("PlayersTransform/PVPStartP2/Heavy");
		} 
		return null;
	}
	#endregion

	/// <summary>
	/// Keeps the current mode and selects slot iChoise, so past the Lobby snap it has an effect
	/// only when that slot's class differs from the last selected one.
	/// </summary>
	public void MoveDirection(int iChoise)
	{
		ChangeViewMode( _viewmode, iChoise);
	}
}
