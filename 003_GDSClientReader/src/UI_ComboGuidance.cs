/*
 * Shows the current combo as a centred row of key icons under ParentUI, spawned from a shared
 * "ComboSprite" pool. Adding a key first despawns the previous chain when a new one begins, then
 * removes any "Next" marker, spawns the X or Y icon, starts its intro and recentres the row.
 * ChangeSpriteState sends one state to every icon. Update despawns each icon whose own timer
 * reports it dead, so the row shrinks by itself after a Bang and Clear sequence.
 */
using UnityEngine;
using PathologicalGames;

public class UI_ComboGuidance : MonoBehaviour {

	public GameObject ParentUI = null;
	public GameObject ParentUI_Clear = null;

	public GameObject Prefab_Combo_X = null;
	public GameObject Prefab_Combo_Y = null;
	public GameObject Prefab_Combo_Y_Charge = null;
	public GameObject Prefab_Combo_Y_Next = null;

	public float ComboSpriteWidth = 70.0f;
	private float ClearDuration = 1.0f;

	/// <summary>
	/// Half the width of four sprites, which is 140 with the default width of 70; it offsets the
	/// first placement in AddAnimSprite. Because Start sets it, the value is 0 for any sprite added
	/// before Start runs.
	/// </summary>
	private float LeftCorner = 0.0f;

	void Awake()
	{
		// These calls make sure the shared "ComboSprite" pool exists, because Update,
		// CreateComboSprite and the clear methods look it up by name.
		CreateComboSpritePrefabPool(Prefab_Combo_X);
		CreateComboSpritePrefabPool(Prefab_Combo_Y);
	}

	void Start ()
	{
		LeftCorner = ComboSpriteWidth * 0.5f * 4.0f;
	}
	
	void CreateComboSpritePrefabPool(GameObject Prefab)
	{
		if( !PoolManager.Pools.ContainsKey("ComboSprite") )
			PoolManager.Pools.Create("ComboSprite");
	}

	public void AddAnimSprite(ComboDefineManager.ComboKeyType key_type)
	{
		// Order matters: the old chain and any "Next" marker are despawned before childCount is
		// read, so the new sprite's index counts only the icons that remain.
		CheckClearForNewComboChain();

		ClearNextKey();

		Vector3 localPos = Vector3.zero;

		int childCount = ParentUI.transform.childCount;

		GameObject newSprite = CreateComboSprite(key_type);
		if( newSprite )
		{
			newSprite.transform.parent = ParentUI.transform;
			newSprite.transform.localScale = Vector3.one;
			// This start position is replaced by Rearrange below; with width 70 and childCount 0
			// it is 35 * (-1) - 140 = -175.
			newSprite.transform.localPosition = Vector3.right * (ComboSpriteWidth * 0.5f * (childCount*2-1) - LeftCorner);
			newSprite.name = "combo " + childCount;

			UI_ComboGuidanceSprite comboSpriteAnim = newSprite.GetComponent<UI_ComboGuidanceSprite>();
			if( comboSpriteAnim )
			{
				comboSpriteAnim.ChangeState( UI_ComboGuidanceSprite.SpriteState.Start );
				comboSpriteAnim.SetIndex(childCount);
			}
		}

		Rearrange();
	}

	// Update is called once per frame
	public void Update ()
	{
		int childCount = ParentUI.transform.childCount;

		if (childCount <= 0)
			return;

		SpawnPool p = PoolManager.Pools["ComboSprite"];
		// Walks the children from the end, because despawning takes a child out of ParentUI and
		// would shift the indices after it.
		for (int i=childCount-1; i >= 0; --i)
		{
			GameObject child = ParentUI.transform.GetChild(i).gameObject;
			if(child == null)
				continue;

			UI_ComboGuidanceSprite w = child.GetComponent<UI_ComboGuidanceSprite>();
			if(w && w.IsDead())
			{
				p.Despawn(w.transform, p.transform);
			}
		}
	}

	public void ChangeSpriteState(UI_ComboGuidanceSprite.SpriteState state)
	{
		int childCount = ParentUI.transform.childCount;

		// A Bang also starts the effect on the combat UI's ambush button, when a combat UI exists.
		if( CombatManager.IsValid() && state == UI_ComboGuidanceSprite.SpriteState.Bang && CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI() != null )
		{
			CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().btn_Ambush.StartEffect();
		}

		for(int i = childCount-1; i >= 0; --i)
		{
			GameObject child = ParentUI.transform.GetChild(i).gameObject;
			if(child == null)
				continue;

			UI_ComboGuidanceSprite w = child.GetComponent<UI_ComboGuidanceSprite>();
			if(w)
			{
				w.ChangeState( state );
			}
		}
	}

	/// <summary>
	/// Only X and Y spawn an icon; YCharge and every other type return null, so AddAnimSprite
	/// places nothing and only rearranges the row.
	/// </summary>
	GameObject CreateComboSprite(ComboDefineManager.ComboKeyType key_type)
	{
		if(key_type == ComboDefineManager.ComboKeyType.X)
		{
			return PoolManager.Pools["ComboSprite"].Spawn(Prefab_Combo_X, transform).gameObject;
		}
		else if(key_type == ComboDefineManager.ComboKeyType.Y)
		{
			return PoolManager.Pools["ComboSprite"].Spawn(Prefab_Combo_Y, transform).gameObject;
		}
		else if(key_type == ComboDefineManager.ComboKeyType.YCharge)
		{
		}

		return null;
	}

	/// <summary>
	/// Centres the row on ParentUI: h is half the span between the first and last centres, and
	/// sprite i is placed at width * i - h. With width 70 and three sprites, h = 70 and x = -70, 0,
	/// 70. Returns the slot one width to the right of the last sprite (140 here), or (width, 0, 0)
	/// for an empty row.
	/// </summary>
	Vector3 Rearrange()
	{
		Vector3 localPos = Vector3.zero;
		int childCount = ParentUI.transform.childCount;

		if (childCount > 0)
		{
			float h = ComboSpriteWidth * 0.5f * (childCount-1);
			
			for (int i=0; i < childCount; ++i)
			{
				GameObject child = ParentUI.transform.GetChild(i).gameObject;
				if(child)
				{
					localPos.x = ComboSpriteWidth * i - h;
					localPos.y = 0.0f;	
					localPos.z = 0.0f;
					child.transform.localPosition = localPos;
				}
			}
		}

		return localPos + Vector3.right*ComboSpriteWidth;
	}

	/// <summary>
	/// A composite combo string of exactly one character is treated as the start of a new chain,
	/// and every icon from the previous chain is despawned.
	/// </summary>
	void CheckClearForNewComboChain()
	{
		if(PlayerController.IsValid() == false)
			return;

		Player player = PlayerController.GetInstance().GetActivePlayer();
		if(player && player.ComboProcessor != null)
		{
			string curComboString  = player.ComboProcessor.GetCompositeComboString();
			if(curComboString.Length == 1)
			{
				int childCount = ParentUI.transform.childCount;
				if(childCount > 0)
				{
					SpawnPool comboPool = PoolManager.Pools["ComboSprite"];
					for (int i=childCount-1; i >= 0; --i)
					{
						GameObject child = ParentUI.transform.GetChild(i).gameObject;
						if(child && comboPool != null)
							comboPool.Despawn(child.transform, comboPool.transform);
					}
				}
			}
		}
	}

	/// <summary>
	/// Asks the combo processor whether Y may follow the current composite string; returns false
	/// when there is no controller or no active player.
	/// </summary>
	bool CanNext_YKey()
	{
		if(PlayerController.gInstance == null)
			return false;

		Player player = PlayerController.GetInstance().GetActivePlayer();
		if(player)
		{
			string curComboString = player.ComboProcessor.GetCompositeComboString();
			return player.ComboProcessor.CanNexComboKey(curComboString, ComboDefineManager.ComboKeyType.Y);
		}
		return false;
	}

	/// <summary>
	/// Removes only children named "Next" and keeps every other icon.
	/// </summary>
	void ClearNextKey()
	{
		int childCount = ParentUI.transform.childCount;

		if (childCount > 0)
		{
			float h = ComboSpriteWidth * 0.5f * (childCount-1);
			
			SpawnPool comboPool = PoolManager.Pools["ComboSprite"];
			for (int i=childCount-1; i >= 0; --i)
			{
				GameObject child = ParentUI.transform.GetChild(i).gameObject;
				if(child.name == "Next")
				{
					comboPool.Despawn(child.transform, comboPool.transform);
				}
			}
		}
	}
	/// <summary>
	/// Creates the next-key marker with Instantiate, not from the pool.
	/// </summary>
	GameObject CreateNextKeySprite()
	{
		return GameObject.Instantiate(Prefab_Combo_Y_Next) as GameObject;
	}
}
