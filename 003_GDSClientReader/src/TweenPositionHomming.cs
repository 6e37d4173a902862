/*
 * Flies an object with particles from a start point to an end point along a curve that keeps
 * turning toward the end. Play picks a random initial heading, places the object at StartPos and
 * turns on particle emission. Each Update then turns the heading toward the end by a limited angle
 * and moves it forward, with speed and turn rate both accelerating. On arrival, Stop restores the
 * original speeds, disables emission and puts the object back at StartPos.
 */
using UnityEngine;

public class TweenPositionHomming : MonoBehaviour
{
	public Vector2 min_StartPower;
	public Vector2 max_StartPower;
	public float MoveSpdPixelPerSec;
	public float MoveAccPixelPerSec;
	public float rotAnglePerSec;
	public float accAnglePerSec;
	
	private float origin_MoveSpdPixelPerSec;
	private float origin_MoveAccPixelPerSec;
	private float origin_rotAnglePerSec;
	private float origin_accAnglePerSec;
	
	[SerializeField]
	private Transform Target;
	[SerializeField]
	private bool Reverse;
	
	private bool isStart = false;
	public bool Start_forAnimation;
	private int Temp = 0;
		
	private Vector3 StartPos;
	private Vector3 EndPos;
	
	private AudioSource comboEffSound = null;
	
	public void SetTarget(GameObject goTarget)
	{
		Target = goTarget.transform;
		InitPosition();
	}
	
	public void StartEffect()
	{
		Start_forAnimation = true;
	}
	
	void Awake()
	{
		Start_forAnimation = false;

		// Update accelerates these values in place, so the inspector values are saved here and
		// Stop copies them back, letting each play start from the same speeds.
		origin_MoveSpdPixelPerSec = MoveSpdPixelPerSec;
		origin_MoveAccPixelPerSec = MoveAccPixelPerSec;
		origin_rotAnglePerSec = rotAnglePerSec;
		origin_accAnglePerSec = accAnglePerSec;
		
		InitPosition();
		Stop();
	}
	
	void Start()
	{
		InitPosition();
	}
	
	void InitPosition()
	{
		if(Target != null)
		{
			// With a Target, the path runs from the parent's position to the target, or the
			// reverse when Reverse is set, so a parent is required. Without a Target, EndPos is
			// the world origin.
			StartPos = Reverse ? Target.position : transform.parent.position;
			EndPos = Reverse ? transform.parent.position : Target.position;
		}
		else
		{
			StartPos = transform.position;
			EndPos = Vector3.zero;
		}
	}
	
	void Update()
	{
		if(!isStart)
		{
			// The flag is set by StartEffect or by anything writing this public field. It is
			// consumed once, and Play runs only while the object is active in the hierarchy.
			if(Start_forAnimation)
			{
				Start_forAnimation = false;
				if(!gameObject.activeInHierarchy)
					return;
				
				Play();
			}
			return;
		}
			
		Vector3 from = transform.localPosition;
		// EndPos is in world space, so it is converted into the parent's local space to compare
		// with localPosition.
		Vector3 to = transform.parent != null ? transform.parent.InverseTransformPoint(EndPos) : EndPos;
			
		Vector3 cachedDirection = (to-from).normalized;
		Vector3 distanceVec = to - transform.localPosition;
		
		float distance = distanceVec.magnitude;
		float maxPosRot = rotAnglePerSec * Time.deltaTime;
		float maxMove = MoveSpdPixelPerSec * Time.deltaTime;
		
		MoveSpdPixelPerSec += MoveAccPixelPerSec * Time.deltaTime;
		rotAnglePerSec += accAnglePerSec * Time.deltaTime;
		
		//회전할 각 각도 계산.
		float angle = 0;
		if(cachedDirection == transform.forward)
		{
			angle = 0;
		}
		else if(cachedDirection == -transform.forward)
		{
			angle = 180;
		}
		else
		{
			angle = Mathf.Acos(Vector3.Dot(cachedDirection, transform.forward))* Mathf.Rad2Deg;
		}
		
		// t is the fraction of the remaining turn that this frame allows. For example, 360 degrees
		// per second at 0.02 s gives 7.2 degrees, and a 36-degree gap gives t = 0.2.
		float t = 1.0f;
		if(angle > 0)
		{
			t = maxPosRot / angle;
		}
		
		//도착지점과 목표 각도 계산.
		if(t >= 1.0f)
		{
			// When the heading can be reached this frame, it snaps to the end direction and the
			// turn rate resets. The object then either lands on EndPos, if it is within one
			// frame's move, or keeps advancing.
			if((Temp -= 1) < 0)
			{
				rotAnglePerSec = 0;
				transform.forward = cachedDirection;
				
				if(distance <= maxMove)
				{
					transform.position = EndPos;
					Stop();
				}
				else
				{
           			transform.localPosition = transform.localPosition + transform.forward * maxMove;
				}
			}	
			else
			{
				transform.forward = Vector3.Slerp(transform.forward, cachedDirection, t);
           		transform.localPosition = transform.localPosition + transform.forward * maxMove;
			}
		}
		else
		{
			transform.forward = Vector3.Slerp(transform.forward, cachedDirection, t);
       		transform.localPosition = transform.localPosition + transform.forward * maxMove;
		}
	}
	
	public void Play()
	{
		isStart = true;
		
		//damage action 이펙트. 처음 이펙트 각도 랜덤으로.
        Vector3 dir = new Vector3(Random.Range(min_StartPower.x, max_StartPower.x), Random.Range(min_StartPower.y, max_StartPower.y));
		dir.Normalize();
		// After normalizing, z gets a random value between -0.5 and 0, tilting the heading toward
		// negative z.
		dir.z = Random.Range(0.0f, -0.5f);
        transform.forward = dir;
		transform.position = StartPos;
		
		ParticleSystem[] particles = GetComponentsInChildren<ParticleSystem>(true);
		
		foreach(ParticleSystem particle in particles)
			particle.enableEmission = true;
			
		if(AudioClipManager.instance != null)
		{
			AudioClipManager.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Combo_absortion_move_clip);
		}
	}
	
	public void Stop()
	{
		isStart = false;
		
		Temp = 0;
		
		MoveSpdPixelPerSec = origin_MoveSpdPixelPerSec;
		MoveAccPixelPerSec = origin_MoveAccPixelPerSec;
		rotAnglePerSec = origin_rotAnglePerSec;
		accAnglePerSec = origin_accAnglePerSec;
		
		ParticleSystem[] particles = GetComponentsInChildren<ParticleSystem>(true);
		foreach(ParticleSystem particle in particles)
			particle.enableEmission = false;
		
		transform.position = StartPos;
	}
}
