/*
 * Throws a bomb from one of the owner's bones in a ballistic arc and detonates it when the flight
 * time runs out. RunEvent stores the owner. The first Update then calls Create, which places this
 * object at the bone, spawns the bomb as its child, picks a landing point and gives the Rigidbody
 * a one-time launch velocity. FixedUpdate supplies the same Gravity value that the launch math
 * assumes, so the arc ends as CurTime reaches zero. OnCompleted then damages targets near the
 * landing point, spawns the explosion and removes both objects.
 */
using UnityEngine;
using System.Collections.Generic;

public class BombShot : EffectObject
{
    public GameObject BombPrefab;
    public GameObject ExplosionPrefab;
    public string AttachedBone;
    public bool Targeting;

    GameObject Bomb;
    Rigidbody Body;
    float CurTime;
    Vector3 TargetPos;
    Beatable Owner;

    public float BombAfterDestroyTime = 2;
    public float ExplosionAfterDestroyTime = 2;
    public float Distance = 3;
    public float DropTime = 1;
    /// <summary>
    /// CalculateBestThrowSpeed and FixedUpdate both use this value, while the Rigidbody's own
    /// gravity is turned off, so the two must stay in step.
    /// </summary>
    public float Gravity = 9.8f;

    public Vector3 DropOffset = Vector3.zero;
    public Vector3 StartOffset = Vector3.zero;

    public float AttackRange = 5.0f;


    public override void RunEvent(Beatable beat)
    {
        base.RunEvent(beat);

        // Both prefabs are needed later, so a missing one destroys the effect before Owner is even
        // set.
        if (null == BombPrefab || null == ExplosionPrefab)
        {
            Failed();
            return;
        }
        Owner = beat;
    }

    void Failed()
    {
        DestroyBomb();
        DestroySelf();
    }

    void Create()
    {
        Transform Attach = Owner.SearchHierarchyForBone(Owner.transform, AttachedBone);
        if (null == Attach)
        {
            Failed();
            return;
        }

        gameObject.transform.position = Attach.position + GetOffset(Owner.gameObject, StartOffset);
        gameObject.transform.rotation = Attach.rotation;

        Bomb = Instantiate(BombPrefab, gameObject.transform.position, Quaternion.identity) as GameObject;
        if (null == Bomb)
        {
            Failed();
            return;
        }

        // The Rigidbody is on this object, not on the bomb; the bomb is parented to this object
        // below, so it rides along.
        Body = gameObject.GetComponent<Rigidbody>();
        if (null == Body)
        {
            Failed();
            return;
        }

        float ToTargetTime = DropTime;
        if (Targeting)
        {
            Beatable Target = GetTarget();
            if (null != Target)
            {
                //이 수평 거리
                Vector3 StartPos = gameObject.transform.position;
                Vector3 TargetPosXZ = Target.GetCurrentPosition();
                StartPos.y = TargetPosXZ.y;

                float XZDist = Vector3.Distance(StartPos, TargetPosXZ);
                TargetPos = Target.GetCurrentPosition();
                // Shortens the flight for near targets. With Distance 3 and DropTime 1, a target 1
                // unit away horizontally gives 1 × min(1, max(2/3, 0.1)) ≈ 0.67 s. From 1.5 units
                // on, the factor caps at 1, and very close targets floor at 0.1.
                ToTargetTime = DropTime * Mathf.Min(1, Mathf.Max(XZDist * 2 / Distance, 0.1f));
            }
        }
        else
        {
            TargetPos = GetGround(gameObject.transform.position + Owner.GetForwardDir() * Distance);
        }

        // A zero vector counts as failure: either GetGround returned zero, or targeting found no
        // target and TargetPos was never set.
        if (Vector3.zero == TargetPos)
        {
            Failed();
            return;
        }

        //거리에 따른 가변속
        Bomb.transform.parent = gameObject.transform;
        TargetPos += GetOffset(Owner.gameObject, DropOffset);
        Body.AddForce(CalculateBestThrowSpeed(gameObject.transform.position, TargetPos, ToTargetTime), ForceMode.VelocityChange);
        Body.useGravity = false;
        CurTime = ToTargetTime;
    }

    void Update()
    {
        // Create is first attempted here, so RunEvent must already have set Owner; a failed Create
        // destroys the effect.
        if (null == Bomb)
        {
            Create();
            return;
        }

        CurTime = Mathf.Max(CurTime - Time.deltaTime, 0.0f);
        if (CurTime == 0)
        {
            OnCompleted();
        }
    }

    void OnCompleted()
    {
        OnDamage();
        OnExplosion();
        DestroyBomb();
        DestroySelf();
    }

    void DestroyBomb()
    {
        if (Bomb)
        {
            Destroy(Bomb.gameObject, BombAfterDestroyTime);
            Bomb = null;
        }
    }

    // 데미지를 입를 이펙트
    void OnDamage()
    {
        List<Beatable> Targets = new List<Beatable>();
        GetTargetsGathering(ref Targets);
        for(int i = 0; i < Targets.Count; i++)
        {
            Beatable tB = Targets[i];
            Vector3 targetPos = tB.GetCurrentPosition();
            // Hits are measured from the landing point, not from the bomb's current position, with
            // a full 360 angle.
            Vector3 myPos = TargetPos;
            Vector3 myFwdDir = transform.forward;
            float attack_Range = this.AttackRange;
            float attack_Angle = 360.0f;
            if (MonsterState_BaseAttack.IsValidAttack(targetPos, myPos, myFwdDir, attack_Range, attack_Angle))
            {
                GoCamShake(false);
                OnDamage(tB, this.transform.position, 0, 1);
            }
        }
    }

    // 데미지를 입힐 이펙트
    void OnExplosion()
    {
        GameObject g = Instantiate(ExplosionPrefab, this.transform.position, Quaternion.identity) as GameObject;
        if (null != g)
        {
            Destroy(g.gameObject, ExplosionAfterDestroyTime);
        }
    }

    void FixedUpdate()
    {
        if (null != Body)
        {
            Body.AddForce(-Vector3.up * Gravity);
        }
    }

    Vector3 CalculateBestThrowSpeed(Vector3 origin, Vector3 target, float timeToTarget)
    {
        // Define the distance on the x and z axis. (Horizontal)
        Vector3 toTarget = target - origin;
        Vector3 horizontalDirection = toTarget;
        horizontalDirection.y = 0.0f;
        float y = toTarget.y;
        float xz = horizontalDirection.magnitude;
        float t = timeToTarget;


        // Solves y = vy·t − ½·g·t² for vy. Example: dropping 2 units (y = −2) in t = 1 with g =
        // 9.8 gives vy = −2 + 4.9 = 2.9; the horizontal speed is simply xz / t.
        float vy = y / t + 0.5f * Gravity * t;
        float vxz = xz / t;

        Vector3 result = horizontalDirection.normalized;
        result *= vxz;
        result.y = vy;
        return result;
    }


}
