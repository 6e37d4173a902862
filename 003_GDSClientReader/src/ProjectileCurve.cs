/*
 * Moves one missile of a volley along a curve through its control points and reports back to the
 * ProjectileParent on its parent transform. GetCurvedList copies the points and sets the Start
 * state. Update then allocates scratch lists and steps along the curve until progress reaches 1.
 * After that it calls SetDamaged on the parent, plays the struck effect, and in Finish calls
 * DestroySelf and the parent's SetDestroySelf.
 */
using System.Collections.Generic;
using UnityEngine;

public class ProjectileCurve : ProjectileParent
{
	private List<Vector3>[] lists;
	
	private List<Vector3> curveList;
	
	private float currTime;
	private float floatTime;
	private float maxTime = 1.2f;
	
	private Vector3 heightPos;
	private Vector3 tmpPos;
	private Quaternion quat_Rot;
	
	private BulletState nowBulletState;

	public AudioClip MissileClip;
	
	private enum BulletState
	{
		None,
		Start,
		Move,
		Shot,
		Explosion,
		Finish,
	}

	public delegate void child_event(string name);
	public child_event write_handler;
	
	private void click()
	{
		
	}
	
	public void startMoveBullet()
	{
		nowBulletState = BulletState.Start;
		MakeSound();
	}
	
	private void StartBullet()
	{
		// Two scratch lists, sized to the point count, are reused by GetCurvePos every frame
		// instead of allocating new ones.
		lists = new List<Vector3>[2];
		for (int i = 0; i < lists.Length; ++i)
		{
			lists[i] = new List<Vector3>( curveList.Count );
		}
		currTime = 0.0f;
		floatTime = Random.Range(0.0f, 0.05f);
	}
	
	private void MakeSound()
	{
		if(null != MissileClip)
		{
			AudioSource snd = SoundManager.PlayCappedSFX(MissileClip,  MissileClip.name, 1.0f,1.0f, transform.position);
			if(null != snd) SoundManagerTools.MistAudioControl(ref snd);
		}
	}

	private void Update()
	{
		switch (nowBulletState)
		{
		case BulletState.Start:
			StartBullet();
			nowBulletState = BulletState.Move;
			break;
		case BulletState.Move:
			currTime += Time.deltaTime;
			// floatTime slows each missile slightly. With maxTime 1.2 and floatTime 0.05, progress
			// is currTime / 1.2 × 0.95, which reaches 1 at about 1.26 s instead of 1.2 s.
			float progress = Mathf.Clamp01(currTime / maxTime * (1f - floatTime));
			Vector3 newPos = GetCurvePos(curveList, progress);
			
			quat_Rot = Quaternion.LookRotation((newPos - tmpPos).normalized);
					
			transform.position = newPos;
			tmpPos = transform.position;
			transform.rotation = quat_Rot;
			
			if (progress >= 1.0f)
			{
				nowBulletState = BulletState.Shot;
			}
			break;
		case BulletState.Shot:
			// Each missile reports its arrival once, and the parent counts these reports down
			// before it applies damage.
			transform.parent.gameObject.GetComponent<ProjectileParent>().SetDamaged();
			nowBulletState = BulletState.Explosion;
			break;
		case BulletState.Explosion:
			GoCamShake(false);
			RunStruck();
			nowBulletState = BulletState.Finish;
			break;
		case BulletState.Finish:
			if (currTime >= maxTime + 0.3f)
			{
				DestroySelf();
				transform.parent.gameObject.GetComponent<ProjectileParent>().SetDestroySelf();
			}
			break;
		}	
	}
	
	public void GetCurvedList(List<Vector3> lists)
	{
		curveList = new List<Vector3>();
		curveList.AddRange(lists);
		
		startMoveBullet();
	}

	public int MissileExplosion()
	{
		return 1;
	}
	
	/// <summary>
	/// Evaluates the curve by repeated linear interpolation. Each pass lerps neighbouring points,
	/// so five points shrink 5→4→3→2→1 and the last point left is the position. For points A and B
	/// at progress 0.5, one pass gives their midpoint.
	/// </summary>
	private Vector3 GetCurvePos( List<Vector3> InList, float progress )
	{
		if (InList == null || InList.Count == 0)
			return Vector3.zero;
		if (InList.Count == 1)
			return InList[0];

		lists[0].Clear();
		lists[0].AddRange(InList);
		
		while (lists[0].Count > 1)
		{
			lists[1].Clear();
			for (int i = 0; i < lists[0].Count - 1; ++i)
			{
				lists[1].Add(Vector3.Lerp(lists[0][i], lists[0][i + 1], progress));
			}
			// Swapping the two lists lets the next pass read this pass's output without copying.
			List<Vector3> tmplist = lists[0];
			lists[0] = lists[1];
			lists[1] = tmplist;
		}
		
		return lists[0][0];
	}
}
