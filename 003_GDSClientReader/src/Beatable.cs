/*
 * Base component for anything in the scene that can be hit and targeted. On Awake it registers
 * with the BeatableManager singleton, which gives it an instance ID through SetBeatableInstID, and
 * OnDestroy removes it again. Subclasses supply the type, the enemy flags and the damage, skill
 * and buff handling. The base damage and buff-insert methods only log an error, and the rest
 * return neutral defaults taken from the transform or from fixed values.
 */
using UnityEngine;
using System.Collections.Generic;

public class Beatable : MonoBehaviour
{
    /// <summary>
    /// Set by BeatableManager on registration; it stays 0 when the object is never registered, as
    /// happens when GetBeatableType returns Beatable_None.
    /// </summary>
    public uint BeatableInstID
    {
        get;
        private set;
    }

    virtual public BeatableType GetBeatableType()
    {
        return BeatableType.Beatable_None;
    }

    /// <summary>
    /// Bit mask of the types this object treats as enemies; the base None value matches no manager
    /// group, so gathering finds nothing.
    /// </summary>
    virtual public BeatableType GetEnemyFlags()
    {
        return BeatableType.Beatable_None;
    }

    /// <summary>
    /// A subclass that returns false skips registration in Awake and then needs to call
    /// RegistToBeatableManager itself to be found.
    /// </summary>
    virtual public bool IsRegsterBeatableForAwake() { return true; }

    virtual protected void Awake()
    {
        if (IsRegsterBeatableForAwake())
            RegistToBeatableManager();
    }
    
	virtual protected void  Start () 
    {
	}
	virtual protected void OnDestroy()
	{
		// Runs whether or not registration happened; the manager returns quietly for a type with
		// no list and logs an error for an object missing from an existing list.
		UnregistFromBeatableManager();
	}

    public void SetBeatableInstID(uint instid)
    {
        BeatableInstID = instid;
    }

    /// <summary>
    /// Appends to the caller's list rather than replacing it, and the result counts earlier entries
    /// too: a list that already held one target returns true even when nothing new was added.
    /// </summary>
    virtual public bool GetTargetsGathering(ref List<Beatable> ListTargets)
    {
        if (BeatableManager.IsValid())
        {
            BeatableManager.GetInstance().GetTargetsGathering(GetEnemyFlags(), ref ListTargets);
        }

        return ListTargets != null && ListTargets.Count > 0;
    }

    virtual protected void RegistToBeatableManager()
    {
        if (BeatableManager.IsValid())
        {
            BeatableManager.GetInstance().AddToList(this);
        }
    }
    virtual protected void UnregistFromBeatableManager()
    {
        if (BeatableManager.IsValid())
        {
            BeatableManager.GetInstance().RemoveToList(this);
        }
    }

    virtual public void TakeDemageProcess(float Demage, float back_dist, float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill, Vector3 vAttackPos, bool IsFarAttack, int ATK_Lv, float DmgMultiply, BeatableType ATK_Type, bool bFinish = false)
    {
        Debug.LogError("Beatable.TakeDemage()  ==> Base Call called");
    }
    virtual public int AffectSkill(GDE_SkillEffect type, float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill, bool IsFarAttack, int ATK_Lv, BeatableType ATK_Type, bool bFinish = false)
    {
        Debug.LogError("Beatable.AffectSkill()  ==> Base Call called");
        return 0;
    }

    virtual public void AddDotDemage(GDE_DOT_Type type, float DemageMultiply, float Damage, float Duration, int AttakerLv, BeatableType ATK_Type)
    {
        Debug.LogError("Beatable.AddDotDemage()  ==> Base Call called");
    }

    virtual public void Buff_Insert(Buff buff)
    {
        Debug.LogError("Beatable.Buff_Insert()  ==> Base Call called");
    }

    virtual public bool Buff_HasBuff(BuffType type)
    {
        return false;
    }

    virtual public bool IsFarAttacker()
    {
        return false;
    }

    virtual public bool IsTargetable()
    {
        // Unity's object test makes a destroyed GameObject read as false; activeSelf looks only at
        // this object's own flag, so a child of an inactive parent still counts as targetable.
        if (this.gameObject)
        {
            return this.gameObject.activeSelf;
        }

        return false;
    }

    /// <summary>
    /// Default radius of half a unit.
    /// </summary>
    virtual public float GetBoundingRadius()
    {
        return 0.5f;
    }

    virtual public Vector3 GetCurrentPosition()
    {
        return this.gameObject.transform.position;
    }

    virtual public Vector3 GetForwardDir()
    {
        return this.gameObject.transform.forward;
    }

    virtual public Quaternion GetCurrentRot()
    {
        return this.gameObject.transform.rotation;
    }

    virtual public void SetRotation(Quaternion qRot)
    {
        transform.rotation = qRot;
    }

    virtual public void SetPosition(Vector3 vPos)
    {
        transform.position = vPos;
    }

    virtual public void LookAt(Vector3 vPos)
    {
        transform.LookAt(vPos);
    }

    virtual public Vector3 GetBeatablePos()
    {
        return this.gameObject.transform.position;
    }

    virtual public Vector3 GetBoundsSize()
    {
        return Vector3.zero;
    }

    virtual public int GetLv()
    {
        return 100;
    }

    /// <summary>
    /// Used as a multiplier, so 1 leaves priority unchanged.
    /// </summary>
    virtual public float GetPriorityAdjustValue()
    {
        return 1f;  // x1
    }

    virtual public GameObject GetStruckEffectPrefab()
    {
        return null;
    }

    virtual public GameObject GetStruckEffectPrefab_ByGun()
    {
        return null;
    }

    virtual public bool CheckHitSoundMaterial(MonsterAI.MonsterHitSoundMaterial mtlType)
    {
        return false;
    }

    /// <summary>
    /// The base version ignores both arguments and returns this object's own transform.
    /// </summary>
    virtual public Transform SearchHierarchyForBone(Transform current, string name)
    {
        return transform;
    }

    virtual public float GetDP()
    {
        return 0.0f;
    }

    virtual public bool IsUnbeatableForSkillReady()
    {
        return false;
    }
}
