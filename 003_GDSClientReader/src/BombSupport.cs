/*
 * Drops a short burst of area bombs around a main target, or in front of the owner when there is
 * none. RunEvent sets the owner and SetMainTarget sets the optional target; both must be in place
 * before Start. Start positions and rotates this object and then precomputes every drop point in
 * MakeBombsInfo. Update releases one BombSupport_Bomb per interval through CheckBombGenTime and
 * removes this object after three seconds. The spawned bombs call back ShakeCam and OnDamage on
 * this object when they go off.
 */
using UnityEngine;
using System.Collections.Generic;

public class BombSupport : EffectObject
{
    public GameObject BombEffectPrefab;
    public float AttackRange = 5.0f;

    protected Beatable _MainTarget;
    protected Beatable _Owner;

    List<Vector3> TargetPositions = new List<Vector3>();

    public float AttackTime = 0.3f;

    float BombGenTime;
    int BombGenIndex;
    public int BombCount = 3;

    public float OwnerForwardDistance_NoneTarget = 7.0f;

    public void Start()
    {
        if (_MainTarget == null)
        {
            // The point is raised 3 units before it is passed to GetGround.
            Vector3 _P = _Owner.GetCurrentPosition() + _Owner.GetForwardDir() * OwnerForwardDistance_NoneTarget + Vector3.up * 3.0f;
            transform.position = GetGround(_P);
        }
        else
        {
            transform.position = _MainTarget.GetBeatablePos();
        }
        // Rotation is set before MakeBombsInfo because MakeRandomGroundPos spreads points along
        // this transform's right and forward axes.
        transform.rotation = _Owner.GetCurrentRot();

        MakeBombsInfo();
    }

    /// <summary>
    /// Total lifetime in seconds, independent of how many bombs have dropped.
    /// </summary>
    float MaxLifeTime = 3;
    public void Update()
    {
        MaxLifeTime -= Time.deltaTime;

        CheckBombGenTime();

        if (MaxLifeTime <= 0.0f)
        {
            DestroySelf();
            return;
        }
    }

    public override void RunEvent(Beatable Owner)
    {
        base.RunEvent(Owner);
        _Owner = Owner;
    }

    public void SetMainTarget(Beatable maintarget)
    {
        _MainTarget = maintarget;
    }

    public void ShakeCam()
    {
        GoCamShake(false);
    }

    protected class TargetGroup
    {
        public List<Beatable> group_targets = new List<Beatable>();
        public Vector3 vTargetPos = Vector3.zero;
    }
    List<TargetGroup> groups = new List<TargetGroup>();

    protected void MakeBombsInfo()
    {
        if(null == _MainTarget)
        {//Main 타겟이 없는경우. 몬스터의 정면에 터진다.
            Vector3 tCenter = _Owner.GetCurrentPosition() + _Owner.GetForwardDir() * OwnerForwardDistance_NoneTarget;
            for(int i = 0; i < BombCount; ++i)
            {
                TargetPositions.Add(MakeRandomGroundPos(tCenter));
            }
            return;
        }

        List<Beatable> allTargets = new List<Beatable>();
        Vector3 MainTargetPos = _MainTarget.GetBeatablePos();
        GetTargetsGathering(ref allTargets);
        //Main Target 주변 AttackRange 이내의 캐릭만 남김
        for (int i = allTargets.Count - 1; i >= 0; --i)
        {
            // The loop walks backwards so that RemoveAt does not skip the element that shifts into
            // the removed slot.
            if(Vector3.Distance(MainTargetPos, allTargets[i].GetBeatablePos()) > AttackRange)
            {
                allTargets.RemoveAt(i);
            }
        }
        //각 폭발당 타겟 그룹을 만든다
        for (int i = 0; i < BombCount; ++i)
        {
            groups.Add(new TargetGroup());
        }

        // Each nearby target goes to one random group, so some groups may stay empty; with 2
        // targets and 3 bombs, at least one group is empty.
        for(int i = 0; i < allTargets.Count; ++i)
        {
            int nGroupIndex = Random.Range(0, groups.Count);
            groups[nGroupIndex].group_targets.Add(allTargets[i]);
        }

        for (int i = 0; i < groups.Count; ++i)
        {
            if(groups[i].group_targets.Count > 0)
            {
                Vector3 vGroupCenter = Vector3.zero;
                for(int j = 0; j < groups[i].group_targets.Count; ++j)
                {
                    vGroupCenter += groups[i].group_targets[j].GetBeatablePos();
                }
                // The bomb lands at the mean position of its group.
                groups[i].vTargetPos = vGroupCenter / groups[i].group_targets.Count;
            }
            else
            {//타겟이없는경우. 그냥 Main Target 주변에 폭발폭탄 떨군다
                groups[i].vTargetPos = MakeRandomGroundPos(MainTargetPos);
            }
        }
    }

    protected Vector3 MakeRandomGroundPos(Vector3 vCenter)
    {
        // Offsets stay within ±0.3 × AttackRange, which is ±1.5 units with the default of 5.
        float x = (Random.Range(-0.3f, 0.3f) * AttackRange);
        float z = (Random.Range(-0.3f, 0.3f) * AttackRange);
        Vector3 vTargetPos = vCenter + transform.right * x + transform.forward * z;
        return GetGround(vTargetPos);
    }

    protected void MakeBomb(Vector3 targetPos, List<Beatable> targets)
    {
        GameObject g = Instantiate(BombEffectPrefab, targetPos, Quaternion.identity) as GameObject;
        g.GetComponent<BombSupport_Bomb>().SetParent(this);
        if(null != targets && targets.Count > 0)
        {
            for(int i = 0; i < targets.Count; ++i)
            {
                g.GetComponent<BombSupport_Bomb>().AddTargets(targets[i]);
            }
        }
        // The bomb instance is removed after 2 s, which is later than its own 0.5 s fuse.
        Destroy(g, 2.0f);
    }

    protected void CheckBombGenTime()
    {
        if(BombGenIndex >= BombCount)
        {
            return;
        }

        // BombGenTime starts at zero, so the first bomb drops on the first Update. Later ones
        // follow every AttackTime / BombCount, which is 0.1 s with the defaults, giving drops at
        // about 0, 0.1 and 0.2 s.
        BombGenTime -= Time.deltaTime;
        if(BombGenTime <= 0.0f)
        {
            if (null == _MainTarget)
            {
                MakeBomb(TargetPositions[BombGenIndex], null);
            }
            else
            {
                MakeBomb(groups[BombGenIndex].vTargetPos, groups[BombGenIndex].group_targets);
            }
            
            BombGenIndex++;
            BombGenTime = AttackTime / BombCount;
        }
    }
}
