/*
 * Fires a beam from a bone of the owner along this object's forward axis and damages the first
 * enemy it hits. RunEvent stores the owner, and Start snaps to the bone and spawns the visual
 * LaserEffect. Update drives three timers: a window for following the bone, a window for casting
 * the ray, and LifeTime, after which DestroySelf removes both the visual and this object.
 */
using UnityEngine;

public class Laser : EffectObject
{
    public GameObject LaserEffect;
    public GameObject StruckEffectPrefab;
    public Vector3 StruckEffectOffset;

    GameObject LaserInst;
    public string AttachedBone;
    Beatable Owner;
    bool bDamage; // 맞았쪙

    public bool VisibleDev;


    LineRenderer LineRen;

    public Vector3 LaserEffectOffset = Vector3.zero;
    public Vector3 LaserEffectRotOffset = Vector3.zero;
    public float AttachedBoneTime = 0.5f;
    public float AttachedEndBoneTime = 0.5f;
    public float LifeTime = 2;

    public float LayTime = 1;
    public float LayEndTime = 1;
    public Vector3 LayOffset = Vector3.zero;

    // 오너로부터 레이전 시작전에 해줘야 하는 세팅
    public override void RunEvent(Beatable beat)
    {
        base.RunEvent(beat);

        if (null == beat)
        {
            return;
        }

        Owner = beat;


    }

    void Start()
    {
        UpdateAttachedBone();
        VisibleDev = false;
        LineRen = null;

        if (null != LaserEffect)
        {
            LaserInst = Instantiate(LaserEffect, gameObject.transform.position, gameObject.transform.rotation) as GameObject;
        }
    }

    void UpdateAttachedBone()
    {
        if (null == Owner || string.IsNullOrEmpty(AttachedBone))
        {
            return;
        }

        Transform Attach = Owner.SearchHierarchyForBone(Owner.transform, AttachedBone);
        if (null != Attach)
        {
            gameObject.transform.position = Attach.position + GetOffset(Owner.gameObject, LaserEffectOffset);
            gameObject.transform.rotation = Quaternion.Euler(Attach.rotation.eulerAngles + LaserEffectRotOffset);
        }

        if (null != LaserInst)
        {
            LaserInst.gameObject.transform.position = gameObject.transform.position;
            LaserInst.gameObject.transform.rotation = gameObject.transform.rotation;
        }
    }

    void Update()
    {
        // Both counters fall together, so following happens only from AttackedBoneTime until
        // AttachedEndBoneTime. For example, 0.2 and 0.5 follow the bone between 0.2 s and 0.5 s;
        // equal values, as in the defaults, give no window.
        AttachedBoneTime -= Time.deltaTime;
        AttachedEndBoneTime -= Time.deltaTime;

        if (0 > AttachedBoneTime && 0 < AttachedEndBoneTime)
        {
            UpdateAttachedBone();
        }
        
        LayTime -= Time.deltaTime;
        LayEndTime -= Time.deltaTime;
        // The ray follows the same pattern: it is cast after LayTime has elapsed and before
        // LayEndTime, and only while LifeTime remains. UpdateLaser dereferences Owner, so RunEvent
        // must have supplied a non-null owner before this window opens.
        if (0 > LayTime && 0 < LifeTime && 0 < LayEndTime)
        {
            UpdateLaser();
        }
        else
        {
            OffLaser();
        }
        

        if (0 < LifeTime)
        {
            LifeTime -= Time.deltaTime;
            if (0 > LifeTime)
            {
                DestroySelf();
            }
        }
    }

    public override void DestroySelf()
    {
        if (null != LaserInst)
        {
            Destroy(LaserInst.gameObject);
        }
        base.DestroySelf();
    }

    // 레이저 업데이트
    void UpdateLaser()
    {
        // Once a hit has been applied, casting stops, so each laser damages at most one target.
        if (bDamage)
        {
            return;
        }

        // 레이저 발사시에
        Ray ray = new Ray(gameObject.transform.position + GetOffset(Owner.gameObject, LayOffset), gameObject.transform.forward);
        if (null != LineRen)
        {
            LineRen.enabled = true;
            LineRen.SetPosition(0, ray.origin);
        }


        RaycastHit hit;
        // Only colliders on the enemy layer are tested, up to 100 units away.
        if (Physics.Raycast(ray, out hit, 100.0f, 1 << GetEnemyLayer()))
        {
            if (null != LineRen)
            {
                LineRen.SetPosition(1, hit.point);
            }
            OnDamage(hit);
        }
        else
        {
            if (null != LineRen)
            {
                LineRen.SetPosition(1, ray.GetPoint(100.0f));
            }
        }
    }

    // 레이저를 끈다.
    void OffLaser()
    {
        if (null != LineRen)
        {
            LineRen.enabled = false;
        }
    }

    // 데미지를 입를 이펙트
    void OnDamage(RaycastHit hit)
    {
        // A hit that is not an enemy returns before bDamage is set, so the ray keeps testing on
        // later frames.
        if (false == IsEnemy(hit.collider))
        {
            return;
        }

        Beatable beat = GetBeatable(hit.collider);
        if (null == beat)
        {
            return;
        }

        GoCamShake(false);

        Character character = beat.GetComponent<Character>();
        if (character)
        {
            character.CreateEffect(StruckEffectPrefab, StruckEffectOffset, true, string.Empty);
            OnDamage(character, this.transform.position, 0, 1);


        }
        // This is set even when the hit object has no Character component, which still ends the
        // laser's damage.
        bDamage = true;
    }
}
