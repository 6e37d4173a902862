/*
 * Rolls a bomb forward from one of the owner's bones and detonates it when MoveTime runs out or on
 * its first collision. Create, called from the first Update after RunEvent, places this object at
 * the bone, spawns the bomb as its child, finds the part to spin and gives the Rigidbody a launch
 * kick. FixedUpdate then keeps pushing along MovingDir with gravity turned off. OnCompleted,
 * guarded by Completed, damages targets around the current position, spawns the explosion and
 * removes both objects.
 */
using UnityEngine;
using System.Collections.Generic;

public class RollBombShot : EffectObject
{
    public GameObject BombPrefab;
    public GameObject ExplosionPrefab;
    public string AttachedBone;

    GameObject Bomb;
    Transform BombRoll;
    Rigidbody Body;
    float CurTime;
    bool Completed;
    Vector3 TargetPos;
    Beatable Owner;

    public float BombAfterDestroyTime = 2;
    public float ExplosionAfterDestroyTime = 2;
    public float Distance = 3;
    public float MoveTime = 1;
    /// <summary>
    /// Create derives this as Distance / MoveTime, which is 3 / 1 = 3 with the defaults, so the
    /// launch kick is 3 × StartPower = 6 units per second.
    /// </summary>
    float Velocity = 1;
    public float RotateSpeed = 0.1f;
    public string RotateObject = "GameObject/GameObject/ring 11";
    public float StartPower = 2;

    public Vector3 EndOffset = Vector3.zero;
    public Vector3 StartOffset = Vector3.zero;
    Vector3 MovingDir = Vector4.zero;

    public float AttackRange = 5.0f;
    public float AttackAngle = 360.0f;

    public override void RunEvent(Beatable beat)
    {
        base.RunEvent(beat);

        if (null == BombPrefab)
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

        // RotateObject is a path under the bomb's root; a prefab without it fails the whole shot.
        BombRoll = Bomb.transform.Find(RotateObject);
        if (null == BombRoll)
        {
            Failed();
            return;
        }

        Body = gameObject.GetComponent<Rigidbody>();
        if (null == Body)
        {
            Failed();
            return;
        }

        if (MoveTime > 0.001f)
        {
            Velocity = Distance / MoveTime;
        }
        else
        {
            // A MoveTime near zero gives no push; CurTime is then that tiny value, and the bomb
            // completes on the following Update.
            Velocity = 0.0f;
        }

        MovingDir = Owner.GetForwardDir();
        MovingDir += GetOffset(Owner.gameObject, EndOffset);
        // MovingDir is not renormalized after EndOffset is added, so the probe point lies
        // MovingDir × Distance away, which can differ from Distance. TargetPos is used only for
        // this zero check.
        TargetPos = GetGround(gameObject.transform.position + MovingDir * Distance);
        
        if (Vector3.zero == TargetPos)
        {
            Failed();
            return;
        }

        Bomb.transform.parent = gameObject.transform;
        Body.AddForce(MovingDir.normalized * Velocity * StartPower, ForceMode.VelocityChange);
        Body.useGravity = false;

        CurTime = MoveTime;
    }

    /// <summary>
    /// Any collision of this object ends the roll early; the Completed flag stops the timer from
    /// triggering it a second time.
    /// </summary>
    void OnCollisionEnter(Collision collision)
    {
        {
            OnCompleted();
        }
    }

    void Update()
    {
        if (null == Bomb)
        {
            Create();
            return;
        }

        if (null != BombRoll)
        {
            // The axis is horizontal and perpendicular to the travel direction, so the part spins
            // like a rolling wheel, turning by RotateSpeed each frame.
            Vector3 vRotAxis = Vector3.Cross(Vector3.up, MovingDir.normalized);
            BombRoll.RotateAround(vRotAxis.normalized, RotateSpeed);
        }

        CurTime = Mathf.Max(CurTime - Time.deltaTime, 0.0f);
        if (CurTime == 0)
        {
            OnCompleted();
        }
    }

    void OnCompleted()
    {
        if (Completed)
        {
            return;
        }
        Completed = true;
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
            // Unlike BombShot, the blast is centred on where the bomb actually is, and AttackAngle
            // can be configured.
            Vector3 myPos = transform.position;
            Vector3 myFwdDir = transform.forward;
            float attack_Range = this.AttackRange;
            float attack_Angle = this.AttackAngle;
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
        if (null == ExplosionPrefab)
        {
            return;
        }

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
            // This gives a constant push every physics step, in the same direction as the launch
            // kick.
            Body.AddForce(MovingDir.normalized * Velocity);
        }
    }
}
