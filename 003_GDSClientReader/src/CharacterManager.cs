/*
 * Holds a single CharacterManager in a static field: Create replaces it, Destroy clears and nulls
 * it, and IsValid reports whether one exists.
 */
using UnityEngine;

public class CharacterManager
{

	public CharacterManager() { }

	public static CharacterManager gInstance = null;
	public static CharacterManager GetInstance()
	{
		return gInstance;
	}

	public static void Create()
	{
		gInstance = new CharacterManager();
	}

	public static void Destroy()
	{
		if (gInstance != null)
		{
			gInstance.ClearAll();
			gInstance = null;
		}
	}

	public static bool IsValid()
	{
		return (gInstance == null) ? false : true;
	}

	private void ClearAll()
	{
	}
}
