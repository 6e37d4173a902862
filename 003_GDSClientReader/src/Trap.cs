/*
 * Places a trap at the owner's position that stays armed for TrapLifeTime, then explodes and is
 * destroyed after ExplosionTime. RunEvent sets the focus point, and SetEffectObjectDamageParam
 * stores damage and skill values. Start sizes the sphere trigger, spawns the idle effect and plays
 * the arming sound. Update runs the two timers in sequence. Explosion swaps the idle effect for
 * the explosion effect and sound and zeroes TrapLifeTime, which moves Update into the explosion
 * countdown.
 */
using UnityEngine;
using System.Collections.Generic;

public class Trap : EffectObject
{
    GDE_SkillEffect SkillType;
    float SkillParam_1;
    float SkillParam_2;
    float SkillParam_3;
    float SkillDemage;

    public float AttackRange = 5.0f;
    public float AttackAngle = 360.0f;

    public GameObject EffectPrefab;
    public GameObject ExplosionEffectPrefab;

    public AudioClip Sound;

    // inst
    GameObject _Effect = null;
    GameObject _Effect_Explosion = null;

    Vector3 _FocusPos;

    public float TrapLifeTime = 10.0f;
    public float ExplosionTime = 2.0f;

    List<int> _DamagedMobList = new List<int>();

    /// <summary>
    /// This only moves the trap; when beat is null nothing runs, leaving _FocusPos at zero for the
    /// effects in Start.
    /// </summary>
    public override void RunEvent(Beatable beat)
    {
        if (null == beat)
        {
            return;
        }

        _FocusPos = beat.GetCurrentPosition();
        gameObject.transform.position = _FocusPos;
    }

    public override void SetEffectObjectDamageParam(params object[] ParamList)
    {
        // ParamList[0] is converted to an integer damage and ParamList[1] must be a
        // GDS_PlayerActiveSkill. A short list or a wrong type is logged, and the fields after the
        // failing step keep their previous values.
        try
        {
            SkillDemage = System.Convert.ToInt32(ParamList[0]);
            GDS_ClientDefine.GDS_PlayerActiveSkill tempPAS = (GDS_ClientDefine.GDS_PlayerActiveSkill)ParamList[1];
            SkillType = tempPAS.Hit_1_SkillType;
            SkillParam_1 = tempPAS.Hit_1_Param_1;
            SkillParam_2 = tempPAS.Hit_1_Param_2;
            SkillParam_3 = tempPAS.Hit_1_Param_3;
        }
        catch (System.Exception ex)
        {
            Debug.LogError("Exception caught. " + ex.Message);
        }
    }

	public void Start ()
    {
        TriggerCreate();

        EffectCreate();
        SoundCreate();
    }

    public void TriggerCreate()
    {
        SphereCollider _Tr = gameObject.GetComponent<SphereCollider>();
        if (null != _Tr)
        {
            // The radius is half of AttackRange, which is 2.5 with the default of 5.
            _Tr.radius = AttackRange/2;
        }
    }

    public void EffectCreate()
    {
        _Effect = Instantiate(EffectPrefab) as GameObject;
        if (null != _Effect)
        {
            _Effect.transform.position = _FocusPos;
        }
    }

    public void SoundCreate()
    {
        if (Sound)
        {
            AudioSource aud = SoundManager.PlayCappedSFX(Sound, Sound.name, 1, 1, transform.position);
            if(aud)
            {
                SoundManagerTools.MistAudioControl(ref aud);
            }
        }
    }

	public void Update ()
    {
        if (TrapLifeTime > 0.0f)
        {
            TrapLifeTime = Mathf.Max(TrapLifeTime - Time.deltaTime, 0.0f);
            // At expiry, AffectSkill sees TrapLifeTime already at zero, so its early branch cannot
            // fire and Explosion is called directly.
            if(TrapLifeTime == 0.0f)
            {
                AffectSkill();
                Explosion();
            }
        }
        else if(ExplosionTime > 0.0f)
        {
            ExplosionTime = Mathf.Max(ExplosionTime - Time.deltaTime, 0.0f);
            if(ExplosionTime == 0.0f)
            {
                EndDestroy();
            }
        }
    }

    void Explosion()
    {
        EffectDestroy();
        EffectExplosion();
        SoundExplosion();

        TrapLifeTime = 0.0f;
    }

    void EndDestroy()
    {
        SelfDestroy();
    }

    void SelfDestroy()
    {
        // DestroyImmediate removes the trap within this Update rather than at the end of the
        // frame.
        DestroyImmediate(gameObject);
    }

    void EffectDestroy()
    {
        if (null != _Effect)
        {
            // The idle effect is removed 0.3 s later, while the explosion effect lives for 2 s.
            Destroy(_Effect.gameObject, 0.3f);
            _Effect = null;
        }
    }

    void EffectExplosion()
    {
        _Effect_Explosion = Instantiate(ExplosionEffectPrefab) as GameObject;
        if (null != _Effect_Explosion)
        {
            _Effect_Explosion.transform.position = _FocusPos;
            Destroy(_Effect_Explosion.gameObject, 2.0f);
            _Effect_Explosion = null;
        }
    }

    void SoundExplosion()
    {
        AudioClip sound = GameController.GetInstance().GetGameEffectPrefabMgr().Sound_Explosion;
        if(sound)
        {
            AudioSource aud = SoundManager.PlayCappedSFX(sound, sound.name, 1, 1, transform.position);
            if(aud)
            {
                SoundManagerTools.MistAudioControl(ref aud);
            }
        }
    }

    void AffectSkill()
    {
        Player tParent = PlayerController.GetInstance().GetActivePlayer();
        if (!tParent)
        {
            return;
        }

        // The trap explodes early only while it is still armed and _DamagedMobList holds entries;
        // otherwise nothing happens.
        if(_DamagedMobList != null && _DamagedMobList.Count > 0)
        {
            if(TrapLifeTime > 0f)
            {
                Explosion();
                return;
            }
        }
    }            

    /// <summary>
    /// This is called every physics step while a collider stays inside the sphere trigger; only
    /// colliders on the Monster layer count.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if(IsMonster(other))
        {
            AffectSkill();
        }
    }

    bool IsMonster(Collider col)
    {
        if (LayerMask.NameToLayer("Monster") == col.gameObject.layer)
        {
            return true;
        }
        return false;
    }
}
