/*
 * Builds a character's visible equipment by loading skinned-mesh prefabs and rebinding their
 * meshes onto the skeleton under the owner transform. EquipAllPart picks a model name for the body
 * and the weapon, letting a costume override the regular item, and prefixes it with a per-class
 * folder computed once in the constructor. AttachPart uses the instantiated prefab only as a
 * source: each skinned mesh is copied into a new child of the owner whose bones are found by name
 * in the owner's hierarchy, and then the instance is destroyed. Parts are identified purely by
 * child object names such as "Body Part", which RemovePart relies on to clear the previous
 * equipment.
 */
using UnityEngine;
using System;

public class PlayerEquipment {
	/// <summary>
	/// internal  Variables
	/// </summary>
	Transform _OwnerTr;
	GDE_ClassType _OwnerClassType;
	/// <summary>
	/// Selects the "_Black" default models when no item is equipped.
	/// </summary>
	bool _bDummy = false;
	/// <summary>
	/// Folder prefix for every model path; it is empty when the class type is not one of the three
	/// handled, and then EquipAllPart does nothing.
	/// </summary>
	string ModelBaseDir;
	
	/// <summary>
	/// Class type and folder are fixed at construction, so a different class needs a new instance.
	/// </summary>
	public PlayerEquipment(Transform ownerTransform, GDE_ClassType ownerClassType, bool bDummy = false) {
		_OwnerTr = ownerTransform;
		_OwnerClassType = ownerClassType;
		_bDummy = bDummy;

		ModelBaseDir = GetEquipPartModelBaseDir ();
	}

	public void EquipAllPart(int HeadItemType, int BodyItemType, int WeaponItemType, int Costume_WeaponItemType = 0, int Costume_DressItemType = 0, float fEffLv_WP = 0f, float fEffLv_BD = 0f)
	{
		/// 모델 폴더가 설정되지 않았으면 Return 합니다
		if (string.IsNullOrEmpty( ModelBaseDir )) {
						return;
				}

		// A costume dress takes precedence over the body item, and a resolved costume also removes
		// the head part object; Costume_DressItemType 0 falls back to GetBodyModel, while a found
		// costume yields a name like "Str_CB_" plus its model.
		string dressPostFix = GetCostumeDressModel (Costume_DressItemType);
		if (string.IsNullOrEmpty (dressPostFix)) {
			// BodyItem
			dressPostFix = GetBodyModel(BodyItemType);
		} else {
			RemovePart(EquipPart.Head);
		}
		if (!string.IsNullOrEmpty (dressPostFix)) {
			// The path is folder plus model name, e.g. "Character/Striker/" + "Str_B_000" for a
			// Striker with no body item.
			GameObject prefab_Body = MonoSingleton<DataLoadManager>.instance.LoadPlayerItem( string.Format("{0}{1}", ModelBaseDir, dressPostFix) ,_OwnerClassType, EquipPart.Body);
			if( prefab_Body != null ) 
				AttachPart(prefab_Body, EquipPart.Body, fEffLv_BD);
		}

		// Same override rule for weapons, but a costume weapon leaves the other parts alone.
		string weaponPostFix = GetCostumeWeaponModel (Costume_WeaponItemType);
		if (string.IsNullOrEmpty (weaponPostFix)) {
			// WeaponItem
			weaponPostFix = GetWeaponModel(WeaponItemType);
		} 
		if (!string.IsNullOrEmpty (weaponPostFix)) {
			GameObject prefab_Weapon = MonoSingleton<DataLoadManager>.instance.LoadPlayerItem( string.Format("{0}{1}", ModelBaseDir, weaponPostFix), _OwnerClassType, EquipPart.Weapon);
			if( prefab_Weapon != null ) 
				AttachPart(prefab_Weapon, EquipPart.Weapon, fEffLv_WP);
		}
	}

	GameObject AttachPart(GameObject prefab_mesh, EquipPart part, float lvEffect) {
		if (prefab_mesh) {
		    GameObject meshObj = GameObject.Instantiate(prefab_mesh) as GameObject;
		    // Only skinned meshes are taken from the prefab; a prefab without any is rejected
		    // before RemovePart runs, so the old part stays in place.
		    SkinnedMeshRenderer[] oldMeshes = meshObj.GetComponentsInChildren<SkinnedMeshRenderer>();
			if (oldMeshes.Length == 0) {
				GameObject.Destroy (meshObj);
				Debug.LogError ("Player.AttachPart ===> No SkinMeshRenerer..");
				return null;
			}

			// Clears the previous objects of this part, including suffixed ones like "Body
			// Part_LvEft", before the new meshes are added.
			RemovePart(part);

			for (int i = 0; i < oldMeshes.Length; i++) {
                SkinnedMeshRenderer siblingMesh = oldMeshes[i];

                string eObjName = oldMeshes[i].gameObject.name;
                // A mesh whose object name contains lv, Lv, max or Max counts as a level-effect
                // mesh, e.g. "Sword_Max"; such meshes are skipped when lvEffect is 0 or less and
                // tinted otherwise.
                bool bLvEff = ( eObjName == "Eff_Lv" || eObjName.Contains("lv") || eObjName.Contains("Lv") ||
                                eObjName.Contains("max") || eObjName.Contains("Max") || 
                                eObjName.Contains("eff_lv") || eObjName.Contains("eff_Lv") || 
                                eObjName.Contains("Eff_lv") || eObjName.Contains("Eff_Lv") );
                if (bLvEff && lvEffect <= 0f) continue;
			
            	bool bLink = true;
            	Transform rootBone = FindChildByName(_OwnerTr, siblingMesh.rootBone.name);
            	// Bones are matched by name only, so the owner's skeleton must contain a transform
            	// for every bone name the prefab mesh uses.
            	Transform[] remapBones = new Transform[siblingMesh.bones.Length];

    			for (int j = 0; j < siblingMesh.bones.Length; j++) {
        			remapBones[j] = FindChildByName(_OwnerTr, siblingMesh.bones[j].name);
        			if (remapBones[j] == null) {
            			Debug.LogError("Player.AttachPart ===> Could not find .. " + " [" + siblingMesh.bones[j].name + "] " + "(" + siblingMesh.name + ")");
            			bLink = false;
        			}
    			}
			
            	// A single missing bone rejects the attach: the instance is destroyed and null is
            	// returned.
            	if (!bLink) {
					GameObject.Destroy (meshObj);
					Debug.LogError("Player.AttachPart ===> Not Matched Bone Structure");
					return null;
				}
			
            	GameObject meshPart = AddNewEquipChildObject(part, rootBone, remapBones, siblingMesh);
				if( meshPart ) {
					if( bLvEff ) {
                        SkinnedMeshRenderer r = meshPart.renderer as SkinnedMeshRenderer;
						if (r != null ) {
							// Renderer.materials hands back this renderer's own material
							// instances, so scaling the tint changes only this part.
							Material[] materials = r.materials;
							if( materials != null && materials.Length > 0 ) {
								foreach( Material m in materials ) {
									Color color = m.GetColor ( "_TintColor" );
									// Only RGB is scaled and alpha is kept, e.g. lvEffect 0.5 on a
									// tint of (1, 0.8, 0.4) gives (0.5, 0.4, 0.2).
									color.r *=  lvEffect;
									color.g *=  lvEffect;
									color.b *=  lvEffect;
									m.SetColor( "_TintColor", color );
								}
							}
						}
						// The suffix keeps the part name inside the object name, so RemovePart's
						// Contains check still finds it.
						meshPart.name = meshPart.name + "_LvEft";
					}

					// UV scroll settings are copied field by field, since the new object only
					// received the mesh and the materials.
					NcUvAnimation sourceUvAnim = oldMeshes[i].gameObject.GetComponent<NcUvAnimation>();
					if( sourceUvAnim ) {
						NcUvAnimation destUvAnim = meshPart.AddComponent<NcUvAnimation>();

						destUvAnim.m_fScrollSpeedX = sourceUvAnim.m_fScrollSpeedX;
						destUvAnim.m_fScrollSpeedY = sourceUvAnim.m_fScrollSpeedY;

						destUvAnim.m_fTilingX = sourceUvAnim.m_fTilingX;
						destUvAnim.m_fTilingY = sourceUvAnim.m_fTilingY;

						destUvAnim.m_fOffsetX = sourceUvAnim.m_fOffsetX;
						destUvAnim.m_fOffsetY = sourceUvAnim.m_fOffsetY;

						destUvAnim.m_bUseSmoothDeltaTime = sourceUvAnim.m_bUseSmoothDeltaTime;
						destUvAnim.m_bFixedTileSize = sourceUvAnim.m_bFixedTileSize;
						destUvAnim.m_bRepeat = sourceUvAnim.m_bRepeat;
						destUvAnim.m_bAutoDestruct = sourceUvAnim.m_bAutoDestruct;
					}

					TextureAnim sourceTextureAnim = oldMeshes[i].gameObject.GetComponent<TextureAnim>();
					if( sourceTextureAnim ) {
						TextureAnim destTextureAnim = meshPart.AddComponent<TextureAnim>();
						
						destTextureAnim.Speed = sourceTextureAnim.Speed;
						destTextureAnim.Loop = sourceTextureAnim.Loop;
						destTextureAnim.AnimTextures = sourceTextureAnim.AnimTextures;
					}
				}
			}
			
			// The instance only served as a source of meshes, materials and animation settings.
			GameObject.Destroy (meshObj); // No matter what, we should destroy it
			
		}
		return null;
	}
	
	/// <summary>
	/// Depth-first search that tests current itself before its children; it returns the first
	/// transform whose name matches, or null once the whole subtree is exhausted. Duplicate names
	/// resolve to the earliest one in child order.
	/// </summary>
	Transform FindChildByName(Transform current, string name) {
		if (current.name == name) {
			return current;
		} else {
			for (int i = 0; i < current.childCount; ++i) {
				Transform found = FindChildByName(current.GetChild(i), name);
				if (found != null) {
					return found;
				}
			}
		}
		return null;
	}
	
	
	GameObject AddNewEquipChildObject(EquipPart part, Transform rootBone, Transform[] remapBones, SkinnedMeshRenderer OriginMesh) {
		// Create a new child game object for this equipment mesh
		// Attach mesh to _OwnerTr
		string PartName = string.Empty;
		
		switch (part) {
				case EquipPart.Head: PartName = "Head Part"; break;
				case EquipPart.Body: PartName = "Body Part"; break;
				case EquipPart.Weapon: PartName = "Weapon Part"; break;
		}

		if ( ! string.IsNullOrEmpty(PartName) ) {
			GameObject obj = new GameObject(PartName);
			obj.name = PartName;

			obj.transform.parent = _OwnerTr;


			SkinnedMeshRenderer renderer = obj.AddComponent<SkinnedMeshRenderer>();
			// Pointing the renderer at the owner's bones makes the mesh deform with the owner's
			// skeleton while sharing the prefab's mesh asset.
			renderer.bones = remapBones;
			renderer.rootBone = rootBone;
			renderer.sharedMesh = OriginMesh.sharedMesh;
			renderer.materials = OriginMesh.materials;
			// Only logs; the object is still returned with the material as assigned.
			if( ! renderer.materials[0] ) { // NOTE] Warning !! Raise Error when material is Nothing
				Debug.LogError("PlayerEquipment : Invalid Material");
			}
			// Puts every part on the "Player" layer, whatever layer the prefab used.
			obj.layer = LayerMask.NameToLayer("Player");
			return obj;
		} else { 
			Debug.LogError("MistModel.AddNewEquipChildObject ===> Not defined part type"); 
			return null; 
		}
	}
	
	void RemovePart(EquipPart part) {
		string PartName = string.Empty;
		switch (part) {
			case EquipPart.Head: PartName = "Head Part"; break;
			case EquipPart.Body: PartName = "Body Part"; break;
			case EquipPart.Weapon: PartName = "Weapon Part"; break;
		}
		// Walks children from last to first because DestroyImmediate removes a child at once,
		// which shifts the indices of the children after it.
		for (int i = _OwnerTr.childCount - 1; i >= 0; --i) {
			if (_OwnerTr.GetChild(i).name == PartName || _OwnerTr.GetChild(i).name.Contains(PartName)) {
				GameObject child = _OwnerTr.GetChild(i).gameObject;
				GameObject.DestroyImmediate(child);
			}
		}
	}

	/// <summary>
	/// The ID argument does not affect the result; the name depends only on the class and the dummy
	/// flag.
	/// </summary>
	string GetHeadModel(int head_item_typeID)
	{
		// 장착된 장비가 없는 경우, 각 클래스 별 기본 장비를.
		if (_OwnerClassType == GDE_ClassType.GDE_Class_Striker)
			return _bDummy ? "Str_H_000_Black" : "Str_H_000";
		else if (_OwnerClassType == GDE_ClassType.GDE_Class_Shooter)
			return _bDummy ? "Dug_H_000_Black" : "Dug_H_000";
		else if (_OwnerClassType == GDE_ClassType.GDE_Class_Giantic)
			return _bDummy ? "Hvs_H_000_Black" : "Hvs_H_000";

		Debug.LogError("PlayerEquipment.GetHeadModel() ==> Undefined ClassType");
		return string.Empty;
	}

	/// <summary>
	/// A positive ID looks up the item and builds the class prefix + "_B_" + its Equip_Model, e.g.
	/// a Shooter item with model "003" gives "Dug_B_003"; an ID of 0 or less gives the class
	/// default. A missing item or an unhandled class falls through to the error log and an empty
	/// result, and EquipAllPart then skips the body.
	/// </summary>
	string GetBodyModel(int body_item_typeID)
	{
		// 장착할 장비가 있으면 해당 장비의 모델을 세팅
		if (body_item_typeID > 0) {
			GDS_ClientDefine.GDS_Item obj = GameDB.GetInstance ().FindItem (body_item_typeID);
			if (obj != null) {
				if (_OwnerClassType == GDE_ClassType.GDE_Class_Striker)
					return "Str_B_" + obj.Equip_Model;
				else if (_OwnerClassType == GDE_ClassType.GDE_Class_Shooter)
					return "Dug_B_" + obj.Equip_Model;
				else if (_OwnerClassType == GDE_ClassType.GDE_Class_Giantic)
					return "Hvs_B_" + obj.Equip_Model;
			}
		} 
			// 장착된 장비가 없는 경우, 각 클래스 별 기본 장비를.
		else 
		{
			if (_OwnerClassType == GDE_ClassType.GDE_Class_Striker)
				return _bDummy ? "Str_B_011_Black" : "Str_B_000";
			else if (_OwnerClassType == GDE_ClassType.GDE_Class_Shooter)
				return _bDummy ? "Dug_B_011_Black" : "Dug_B_000";
			else if (_OwnerClassType == GDE_ClassType.GDE_Class_Giantic)
				return _bDummy ? "Hvs_B_011_Black" : "Hvs_B_000";
		}

		Debug.LogError("PlayerEquipment.GetBodyModel() ==> Undefined ClassType");
		return string.Empty;
	}
	/// <summary>
	/// Same rules as GetBodyModel, with the "_W_" part code.
	/// </summary>
	string GetWeaponModel(int weapon_item_typeID)
	{
		// 장착할 장비가 있으면 해당 장비의 모델을 세팅
		if (weapon_item_typeID > 0) {
			GDS_ClientDefine.GDS_Item obj = GameDB.GetInstance ().FindItem (weapon_item_typeID);
			if (obj != null) {
				if (_OwnerClassType == GDE_ClassType.GDE_Class_Striker)
					return "Str_W_" + obj.Equip_Model;
				else if (_OwnerClassType == GDE_ClassType.GDE_Class_Shooter)
					return "Dug_W_" + obj.Equip_Model;
				else if (_OwnerClassType == GDE_ClassType.GDE_Class_Giantic)
					return "Hvs_W_" + obj.Equip_Model;
			}
		}
		// 장착된 장비가 없는 경우, 각 클래스 별 기본 장비를.
		else 
		{
			if (_OwnerClassType == GDE_ClassType.GDE_Class_Striker)
				return _bDummy ? "Str_W_011_Black" : "Str_W_000";
			else if (_OwnerClassType == GDE_ClassType.GDE_Class_Shooter)
				return _bDummy ? "Dug_W_011_Black" : "Dug_W_000";
			else if (_OwnerClassType == GDE_ClassType.GDE_Class_Giantic)
				return _bDummy ? "Hvs_W_011_Black" : "Hvs_W_000";
		}
		
		Debug.LogError("PlayerEquipment.GetWeaponModel() ==> Undefined ClassType");
		return string.Empty;
	}

	/// <summary>
	/// An empty result means no costume: an ID of 0 or less, no item found, or an unhandled class,
	/// all without logging; EquipAllPart then uses the regular item.
	/// </summary>
	string GetCostumeWeaponModel(int costume_weapon_item_typeID)
	{
		if (costume_weapon_item_typeID > 0) {
			GDS_ClientDefine.GDS_Item obj = GameDB.GetInstance ().FindItem (costume_weapon_item_typeID);
			if (obj != null) {
				if (_OwnerClassType == GDE_ClassType.GDE_Class_Striker)
					return "Str_CW_" + obj.Equip_Model;
				else if (_OwnerClassType == GDE_ClassType.GDE_Class_Shooter)
					return "Dug_CW_" + obj.Equip_Model;
				else if (_OwnerClassType == GDE_ClassType.GDE_Class_Giantic)
					return "Hvs_CW_" + obj.Equip_Model;
			}
		}	
		return string.Empty;
	}
	/// <summary>
	/// Same rules as the costume weapon lookup but with "_CB_"; a non-empty result also makes
	/// EquipAllPart drop the head part.
	/// </summary>
	string GetCostumeDressModel(int costume_dress_item_typeID)
	{
		if (costume_dress_item_typeID > 0) {
			GDS_ClientDefine.GDS_Item obj = GameDB.GetInstance ().FindItem (costume_dress_item_typeID);
			if (obj != null) {
				if (_OwnerClassType == GDE_ClassType.GDE_Class_Striker)
					return "Str_CB_" + obj.Equip_Model;
				else if (_OwnerClassType == GDE_ClassType.GDE_Class_Shooter)
					return "Dug_CB_" + obj.Equip_Model;
				else if (_OwnerClassType == GDE_ClassType.GDE_Class_Giantic)
					return "Hvs_CB_" + obj.Equip_Model;
			}
		}	
		return string.Empty;
	}

	/// <summary>
	/// Called once from the constructor; the empty result for other classes disables EquipAllPart.
	/// </summary>
	string GetEquipPartModelBaseDir() {
		if (_OwnerClassType == GDE_ClassType.GDE_Class_Striker)
			return "Character/Striker/";
		else if (_OwnerClassType == GDE_ClassType.GDE_Class_Shooter)
			return "Character/DualGunner/";
		else if (_OwnerClassType == GDE_ClassType.GDE_Class_Giantic)
			return "Character/HeavySword/";

		Debug.LogError("PlayerEquipment.GetEquipPartModelBaseDir() ==> Undefined ClassType");
		return string.Empty;
	}


	#region Enumeration
	/// <summary>
	/// Each value maps to a fixed child object name in AddNewEquipChildObject and RemovePart.
	/// </summary>
	public enum EquipPart {Head, Body, Weapon, };
	#endregion

}
