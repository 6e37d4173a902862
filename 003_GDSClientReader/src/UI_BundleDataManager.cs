/*
 * Loads and caches the atlases used for item icons, and loads UI textures, through
 * DataLoadManager. Icon atlases are cached per item main type on first request, and the ETC atlas
 * has its own lazily filled field.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_BundleDataManager 
{
	protected UIAtlas ItemEtcAtlas;
	protected Dictionary<GDE_ItemMainType, UIAtlas> ItemIconAtlas = new Dictionary<GDE_ItemMainType, UIAtlas>();
	
	public UIAtlas GetItemIconAtlas( GDE_ItemMainType ItemMainType )
	{
		if( false != ItemIconAtlas.ContainsKey( ItemMainType ) )
		{
			return ItemIconAtlas[ItemMainType];
		}
		
		string prefabName = string.Empty;
		
		// Consumable, Material and Gacha all map to the ETC prefab but get separate cache entries,
		// so each type loads it on its own first request.
		switch( ItemMainType )
		{
		case GDE_ItemMainType.GDE_ItemMainType_Armor:prefabName = "ArmorItem.prefab";break;
		case GDE_ItemMainType.GDE_ItemMainType_Weapon:prefabName = "WeaponItem.prefab";break;
		case GDE_ItemMainType.GDE_ItemMainType_Costume:prefabName = "CostumeItem.prefab";break;
		case GDE_ItemMainType.GDE_ItemMainType_Accessory:prefabName = "AccessoryItem.prefab";break;
		case GDE_ItemMainType.GDE_ItemMainType_Consumable:
		case GDE_ItemMainType.GDE_ItemMainType_Material:
		case GDE_ItemMainType.GDE_ItemMainType_Gacha:prefabName = "ETCItem.prefab";break;
		}
		
		UIAtlas Atlas = null;
		
		// Types with no case leave the name empty. They return null without being cached, so every
		// call for them runs the switch again.
		if( string.Empty != prefabName )
		{
			Atlas  = MonoSingleton<DataLoadManager>.instance.LoadUIAtlas(prefabName).GetComponent<UIAtlas>();
			ItemIconAtlas.Add( ItemMainType, Atlas );
			return Atlas;
		}		
		
		return null;
	}
	
	public UIAtlas GetItemEtcAtlas()
	{
		if( null == ItemEtcAtlas )
		{
			ItemEtcAtlas  = MonoSingleton<DataLoadManager>.instance.LoadUIAtlas("ETCItem.prefab").GetComponent<UIAtlas>();
		}
		return ItemEtcAtlas;
	}
	
	public Texture GetBundleUITexture(string name)
	{
		// The extension is appended here, so callers pass the bare texture name.
		return MonoSingleton<DataLoadManager>.instance.LoadUITexture(name+".png");
	}
}
