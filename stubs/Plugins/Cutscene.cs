// Stand-in for the cutscene-editor asset used by CutsceneTrigger (Cutscene, CurveClip): a cutscene plays from
// Play() until the end of its last curve clip, timed by Time.timeSinceLevelLoad. Not the vendor's code.
using System.Collections.Generic;
using UnityEngine;

public class Cutscene : MonoBehaviour
{
	/// <summary>Time.timeSinceLevelLoad when Play was called; moving it back skips ahead.</summary>
	public float startTime;

	public List<CurveClip> curves = new List<CurveClip>();

	bool started;

	/// <summary>The cutscene (on an active GameObject) whose GameObject has this name, or null.</summary>
	public static Cutscene Find(string name)
	{
		foreach (Cutscene c in FindObjectsOfType<Cutscene>())
			if (c.gameObject.name == name) return c;
		return null;
	}

	public void Play()
	{
		startTime = Time.timeSinceLevelLoad;
		started = true;
	}

	/// <summary>True from Play until the latest curve end (startTime + length) has passed.</summary>
	public bool playing
	{
		get
		{
			if (!started) return false;
			float length = 0f;
			foreach (CurveClip c in curves)
				if (c != null && c.startTime + c.length > length) length = c.startTime + c.length;
			if (Time.timeSinceLevelLoad - startTime < length) return true;
			started = false;
			return false;
		}
	}
}

/// <summary>One timed clip of a cutscene, in seconds from the cutscene's start.</summary>
[System.Serializable]
public class CurveClip
{
	public float startTime;
	public float length;
}
