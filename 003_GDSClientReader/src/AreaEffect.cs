/*
 * Spawns EffectPrefab as a child at the object's origin, registers itself in a shared static list
 * and plays an optional capped sound at start. It then counts Duration down each frame and, once
 * it drops below zero, leaves the list and destroys itself 0.3 seconds later. CheckAffectArea lets
 * other code test whether a point lies within Range of it.
 */
using System.Collections.Generic;
using UnityEngine;

public class AreaEffect : MonoBehaviour 
{
    public enum AreaEffectType
    {
        RunSpeedDown = 0,
    }

    public AreaEffectType Type;
    public GameObject EffectPrefab;

    private Transform _Trans;
    private GameObject _Effect;

    public float AttackRange = 5.0f;
    public float Duration = 10.0f;
    public float Range = 7.0f;

    public AudioClip Sound;

    /// <summary>
    /// Shared by every instance. Entries are removed both on expiry and in OnDestroy, and
    /// List.Remove of an entry that is no longer there just returns false.
    /// </summary>
    public static List<AreaEffect> gAllActiveAreaEffect = new List<AreaEffect>();
    public void Start()
    {
        _Trans = transform;
        _Effect = Instantiate(EffectPrefab) as GameObject;
        _Effect.transform.parent = transform;
        _Effect.transform.localPosition = Vector3.zero;

        gAllActiveAreaEffect.Add(this);

        if (Sound)
        {
            AudioSource audioSrc = SoundManager.PlayCappedSFX( Sound, Sound.name, 1.0f, 1.0f, transform.position );
            if( audioSrc )
            {
                SoundManagerTools.MistAudioControl( ref audioSrc );
            }
        }
    }

    public void Update()
    {
        Duration -= Time.deltaTime;

        if (Duration < 0)
        {
			gAllActiveAreaEffect.Remove( this );
	        
			Destroy(gameObject, 0.3f);
        }
    }
	
	public void OnDestroy() 
	{
		gAllActiveAreaEffect.Remove( this );
	}
	
    public bool CheckAffectArea(Vector3 vTargetPos)
    {
        // The comparison is strict: with Range 7, a point exactly 7 units away counts as outside.
        if (Vector3.Distance( vTargetPos, transform.position) < this.Range)
        {
            return true;
        }
        return false;
    }

    

}
