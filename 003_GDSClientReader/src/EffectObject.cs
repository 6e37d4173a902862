/*
 * Effect objects deal damage on behalf of the Beatable that spawned them. RunEvent copies the
 * owner's type, enemy flags, far-attack flag and level. SetEffectObjectDamageParam then takes a
 * pooled damager matching that owner type and loads it from a parameter array, so RunEvent must
 * come first. OnDamage forwards each hit to that damager, which applies damage or a skill effect
 * to the target. DestroySelf destroys the GameObject and hands the damager back to its pool;
 * helper methods find enemies, ground points, camera shake and transform-relative offsets.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Base damage payload shared by all damager kinds. Damage and DamageMul come from SetDamageInfo
/// and the attacker fields from SetAttackerInfo. The base OnDamage does nothing, so a plain
/// instance deals no damage.
/// </summary>
public class EffectObjectDamager
{
    public float Damage = 0;
    public float DamageMul = 1;
    public bool IsFarAttacker = false;
    public int ATK_Lv = 1;
    public BeatableType ATK_Type = BeatableType.Beatable_None;
    public virtual void SetDamageInfo(params object[] ParamList) { }
    public virtual void OnDamage(Beatable ch, Vector3 vPos, int nCurHitCount, int nTotalHitCount) { }
	/// <summary>
	/// Clears Damage so a pooled instance does not carry the last hit value into its next use. Each
	/// subclass calls this before returning itself to its pool.
	/// </summary>
	public virtual void OnRemove()
	{
		Damage = 0;
	}
    public virtual bool IsDamagedSkill()
    {
        return true;
    }

    public void SetAttackerInfo(bool bFarAttack, int AttackerLv, BeatableType AttakerType)
    {
        IsFarAttacker = bFarAttack;
        ATK_Lv = AttackerLv;
        ATK_Type = AttakerType;
    }
}
/// <summary>
/// Damager for environment objects: it applies Damage as a normal punch and reports itself as not a
/// damaging skill.
/// </summary>
public class EnvObjectDamager : EffectObjectDamager
{  
    public int TotalCount = 0;
    ///////////// Pool
    protected EnvObjectDamager() { }
    /// <summary>
    /// Instances come only from this pool's factory, since the constructor is protected.
    /// </summary>
    public static ObjectPool<EnvObjectDamager> Pool = new ObjectPool<EnvObjectDamager>(() => { return new EnvObjectDamager() ; });
    /// <summary>
    /// Takes an instance from the pool and stamps it with the attacker flags and the
    /// environment-object type; it returns null only when Pool is null.
    /// </summary>
    public static EnvObjectDamager CreateDamager(bool IsFarAttacker, int AttackerLv)
    {
        if (null != Pool)
        {
            EnvObjectDamager Dmger = Pool.GetObject();
            Dmger.SetAttackerInfo(IsFarAttacker, AttackerLv, BeatableType.Beatable_EnvObjet);    
            return Dmger; 
        }

        return null;
    }
    //////////////////
    public override void SetDamageInfo(params object[] ParamList)
    {
        // Reads positional parameters: index 0 becomes Damage through Convert.ToInt32, so 12.6
        // becomes 13, and index 1 becomes DamageMul. A failed conversion is logged, and every
        // field after the failing one keeps its previous value.
        try
        {
            if (ParamList.Length > 0) Damage = System.Convert.ToInt32(ParamList[0]);
            if (ParamList.Length > 1) DamageMul = System.Convert.ToSingle(ParamList[1]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Exception caught. " + e.Message);
        }
    }

    /// <summary>
    /// Clears the damage, then puts the instance back in the pool; the caller must drop its
    /// reference afterwards.
    /// </summary>
    public override void OnRemove()
    {
        base.OnRemove();
        if (null != Pool)
        {
            Pool.PutObject(this);
        }
    }

    public override bool IsDamagedSkill()
    {
        return false;
    }

    public override void OnDamage(Beatable ch, Vector3 vPos, int nCurHitCount, int nTotalHitCount)
    {
        base.OnDamage(ch, vPos, nCurHitCount, nTotalHitCount);

        // A Damage of zero or less deals nothing. Otherwise Damage, DamageMul, the total hit count
        // and the attacker level and type go to the target's damage routine.
        if (Damage > 0)
        { ch.TakeDemageProcess(Damage, Player.NormalAttackPunch, 0, (int)nTotalHitCount, false, vPos, IsFarAttacker, ATK_Lv, DamageMul, ATK_Type, false); }
    }
        
}

/// <summary>
/// Damager for monster-owned effects. With a skill record set, hits go through the monster skill
/// logic; without one, plain Damage is dealt, to players only.
/// </summary>
public class MonsterEffectObjectDamager : EffectObjectDamager 
{
    public GDS_ClientDefine.GDS_MonsterSkill SkillInfo = null;
    public int TotalCount = 0;
    ///////////// Pool
    protected MonsterEffectObjectDamager() { } 
    public static ObjectPool<MonsterEffectObjectDamager> Pool = new ObjectPool<MonsterEffectObjectDamager>(() => { return new MonsterEffectObjectDamager() ; });
    public static MonsterEffectObjectDamager CreateDamager(bool IsFarAttacker, int AttackerLv)
    {
        if (null != Pool)
        {
            MonsterEffectObjectDamager Dmger = Pool.GetObject();
            Dmger.SetAttackerInfo(IsFarAttacker, AttackerLv, BeatableType.Beatable_Monster);    
            return Dmger; 
        }

        return null;
    }
    /////////////////
    public override void SetDamageInfo(params object[] ParamList)
    {
        try
        {
            if (ParamList.Length > 0) Damage = System.Convert.ToInt32(ParamList[0]);
            if (ParamList.Length > 1) DamageMul = System.Convert.ToSingle(ParamList[1]);
            // Index 2 is cast directly, so an object of another type throws, and the exception is
            // logged before TotalCount is read.
            if (ParamList.Length > 2) SkillInfo = (GDS_ClientDefine.GDS_MonsterSkill)ParamList[2];
            // TotalCount replaces the per-hit total when plain damage is passed to a player.
            if (ParamList.Length > 3) TotalCount = System.Convert.ToInt32(ParamList[3]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Exception caught. " + e.Message);
        }

    }

    public override void OnRemove()
    {
        // Drops the skill reference before pooling, so a reused instance falls back to plain
        // attack damage until SetDamageInfo supplies a new skill.
        SkillInfo = null;
        base.OnRemove();
        if (null != Pool)
        {
            Pool.PutObject(this);
        }
    }

    public override bool IsDamagedSkill()
    {
        // A skill counts as damaging unless its first hit type is the attack-increase effect;
        // without a skill record the result is false.
        if (null != SkillInfo)
        {
            return (GDE_SkillEffect.GDE_SKT_IncAttack != SkillInfo.Hit_1_SkillType);
        }
        return false;
    }

    public override void OnDamage(Beatable ch, Vector3 vPos, int nCurHitCount, int nTotalHitCount)
    {
        base.OnDamage(ch, vPos, nCurHitCount, nTotalHitCount);

        // The skill path is taken whenever SkillInfo is set, even when Damage is zero; the plain
        // attack path needs a positive Damage.
        if (null != SkillInfo)
        {
            OnSkillDamage(ch, vPos, nCurHitCount, nTotalHitCount);
        }
        else if (Damage > 0)
        {
            OnAttackDamage(ch, vPos, nCurHitCount, nTotalHitCount);
        }
    }

    protected void OnSkillDamage(Beatable ch, Vector3 vPos, int nCurHitCount, int nTotalHitCount)
    {
        MonsterAI.AffectSkill(ch, SkillInfo, vPos, Damage, nCurHitCount, nTotalHitCount, IsFarAttacker, ATK_Lv);
    }

    protected void OnAttackDamage(Beatable ch, Vector3 vPos, int nCurHitCount, int nTotalHitCount)
    {
        if (null != ch)
        {
            // Only targets that are Player instances take plain monster damage; other Beatables
            // are passed over.
            Player player = ch as Player;
            if (null != player)
            { player.TakeDemageProcess(Damage, Player.NormalAttackPunch, 1, TotalCount, false, vPos, IsFarAttacker, ATK_Lv, DamageMul, ATK_Type, false); }
        }
    }

}

/// <summary>
/// Damager for networked players' effects. Each hit applies the stored hit parameters as a skill
/// effect, with the multiplier fixed at 1.0 rather than DamageMul.
/// </summary>
public class NetPlayerEffectObjectDamager : EffectObjectDamager
{
    public SkillActionInfo.HitInfo _HitParam = null;
    ///////////// Pool
    protected NetPlayerEffectObjectDamager() { }
    public static ObjectPool<NetPlayerEffectObjectDamager> Pool = new ObjectPool<NetPlayerEffectObjectDamager>(() => { return new NetPlayerEffectObjectDamager(); });
    public static NetPlayerEffectObjectDamager CreateDamager(bool IsFarAttacker, int AtkLv)
    {
        if (null != Pool)
        {
            NetPlayerEffectObjectDamager Dmger = Pool.GetObject();
            Dmger.SetAttackerInfo(IsFarAttacker, AtkLv, BeatableType.Beatable_NetPlayer);    
            
            return Dmger;
        }

        return null;
    }

    public override void OnRemove()
    {
        _HitParam = null;
        base.OnRemove();
        if (null != Pool)
        {
            Pool.PutObject(this);
        }
    }

    public override void SetDamageInfo(params object[] ParamList)
    {
        try
        {
            if (ParamList.Length > 0) Damage = System.Convert.ToInt32(ParamList[0]);
            if (ParamList.Length > 1) DamageMul = System.Convert.ToSingle(ParamList[1]);
            // The as cast turns a non-HitInfo object at index 2 into null, and OnDamage then does
            // nothing.
            if (ParamList.Length > 2) _HitParam = ParamList[2] as SkillActionInfo.HitInfo;
        }
        catch (System.Exception e)
        {
            Debug.LogError("Exception caught. " + e.Message);
        }
    }

    public override void OnDamage(Beatable ch, Vector3 vPos, int nCurHitCount, int nTotalHitCount)
    {
        if (null == _HitParam) return;

        ch.AffectSkill(_HitParam.Effect, _HitParam.Param1, _HitParam.Param2, _HitParam.Param3,
                        Damage, vPos, 1.0f, 1, true, IsFarAttacker, ATK_Lv, ATK_Type, false);
    }

}


/// <summary>
/// Damager for player-owned effects. Like the networked version it applies the stored HitInfo as a
/// skill effect, but it passes DamageMul and a one-shot finish flag.
/// </summary>
public class PlayerEffectObjectDamager : EffectObjectDamager
{
    public SkillActionInfo.HitInfo _HitParam = null;
    private bool bFinish = false;
    ///////////// Pool
    protected PlayerEffectObjectDamager() { }
    public static ObjectPool<PlayerEffectObjectDamager> Pool = new ObjectPool<PlayerEffectObjectDamager>(() => { return new PlayerEffectObjectDamager(); });
    public static PlayerEffectObjectDamager CreateDamager(bool IsFarAttacker, int ATK_Lv, BeatableType ATK_Type)
    {
        if (null != Pool)
        {
            PlayerEffectObjectDamager Dmger = Pool.GetObject();
            Dmger.SetAttackerInfo(IsFarAttacker, ATK_Lv, ATK_Type);    

            return Dmger;
        }

        return null;
    }

    public override void OnRemove()
    {
        _HitParam = null;
        base.OnRemove();
        if (null != Pool)
        {
            Pool.PutObject(this);
        }
    }

    public override void SetDamageInfo(params object[] ParamList)
    {
        try
        {
            if (ParamList.Length > 0) Damage = System.Convert.ToInt32(ParamList[0]);
            if (ParamList.Length > 1) DamageMul = System.Convert.ToSingle(ParamList[1]);
            if (ParamList.Length > 2) _HitParam = ParamList[2] as SkillActionInfo.HitInfo;
            // Index 3 is not read here; index 4 sets the finish flag.
            if (ParamList.Length > 4) bFinish = System.Convert.ToBoolean(ParamList[4]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Exception caught. " + e.Message);
        }
    }

    public override void OnDamage(Beatable ch, Vector3 vPos, int nCurHitCount, int nTotalHitCount)
    {

        if (null == _HitParam) return;

        ch.AffectSkill(_HitParam.Effect, _HitParam.Param1, _HitParam.Param2, _HitParam.Param3,
                        Damage, vPos, DamageMul, 1, true, IsFarAttacker, ATK_Lv, ATK_Type, bFinish);
        // Only the first hit after SetDamageInfo carries the finish flag; later hits from the same
        // damager send false.
        bFinish = false;
    }
	
}


/// <summary>
/// MonoBehaviour base for spawned effects. It holds the damager plus the owner's combat details
/// captured in RunEvent.
/// </summary>
public class EffectObject : MonoBehaviour
{
    /// <summary>
    /// Camera shake settings that GoCamShake uses when ShakeCam is on.
    /// </summary>
    public bool ShakeCam = false;
    public float ShakeTime = 0;
    public float ShakeMultiple = 0;
    public Vector3 ShakeOffset = Vector3.zero;

    protected EffectObjectDamager Damager = null;
    /// <summary>
    /// _OwnerType selects the damager class and is tested against other Beatables' enemy flags;
    /// _EnemyFlags filters target gathering.
    /// </summary>
    protected BeatableType _OwnerType;
    protected BeatableType _EnemyFlags;
    protected bool _IsFarAttacker = false;

    protected int _AttackerLv = 1;




    public virtual void RunEvent(Beatable Owner)
    {
        // A null owner leaves these fields untouched, so a fresh object keeps their defaults.
        if ( null != Owner )
        {
            _OwnerType = Owner.GetBeatableType();
            _EnemyFlags = Owner.GetEnemyFlags();
            _IsFarAttacker = Owner.IsFarAttacker();
            _AttackerLv = Owner.GetLv();
        }
    }

    /// <summary>
    /// Player and AmbushPlayer share the player damager but keep their own type as ATK_Type. Owner
    /// types with no branch leave Damager as it was (null on a fresh object), so hits then do
    /// nothing.
    /// </summary>
    public virtual void SetEffectObjectDamageParam(params object[] ParamList) {

        if (_OwnerType == BeatableType.Beatable_Monster)
        {
            Damager = MonsterEffectObjectDamager.CreateDamager(_IsFarAttacker, _AttackerLv);
        }
        else if( _OwnerType == BeatableType.Beatable_Player 
                || _OwnerType == BeatableType.Beatable_AmbushPlayer)
        {
            Damager = PlayerEffectObjectDamager.CreateDamager(_IsFarAttacker, _AttackerLv, _OwnerType);
        }
        else if( _OwnerType == BeatableType.Beatable_EnvObjet )
        {
            Damager = EnvObjectDamager.CreateDamager(_IsFarAttacker, _AttackerLv);
        }
        else if (_OwnerType == BeatableType.Beatable_NetPlayer)
        {
            Damager = NetPlayerEffectObjectDamager.CreateDamager(_IsFarAttacker, _AttackerLv);
        }

        
        if( null != Damager ) Damager.SetDamageInfo(ParamList);
    }



    public virtual void DestroySelf()
    {
        // Unity defers Destroy to the end of the frame, so releasing the damager below still runs.
        // Setting Damager to null keeps a second call from pooling it twice.
        Destroy(this.gameObject);
        if (null != Damager)
        {
            Damager.OnRemove();
            Damager = null;
        }
    }

    public virtual void OnDamage(Beatable ch, Vector3 vPos, int nCurHitCount, int nTotalHitCount)
    {
        if( null != Damager ) Damager.OnDamage(ch, vPos, nCurHitCount, nTotalHitCount);
    }

    /// <summary>
    /// Casts a sphere of radius 0.5 straight down for up to 10 units. It returns the hit point, or
    /// the input position unchanged when nothing is hit.
    /// </summary>
    protected Vector3 GetGround(Vector3 vPos)
    {
        RaycastHit hit;
        if(Physics.SphereCast(vPos, 0.5f, -Vector3.up, out hit, 10) )
        {
            return hit.point;
        }
        return vPos;
    }

    /// <summary>
    /// Returns false and leaves the list untouched when no BeatableManager exists; otherwise the
    /// manager fills the list with targets matching _EnemyFlags.
    /// </summary>
    protected bool GetTargetsGathering(ref List<Beatable> CharList )
    {
        if (BeatableManager.IsValid() == true)
        {
            return BeatableManager.GetInstance().GetTargetsGathering(_EnemyFlags,  ref CharList);
        }

        return false;
    }

    /// <summary>
    /// Returns the first gathered target. This relies on a true result meaning the list has at
    /// least one entry.
    /// </summary>
    protected Beatable GetTarget()
    {
        List<Beatable> chList = new List<Beatable>();
        if (GetTargetsGathering(ref chList))
            return chList[0];

        return null;
    }

    /// <summary>
    /// bForce shakes even when ShakeCam is off, but with zero offset, time and multiple instead of
    /// the configured values.
    /// </summary>
    protected void GoCamShake(bool bForce = false)
    {
        if (GameController.IsValid() == true)
        {
            if (ShakeCam || bForce)
            {
                if (true == bForce)
                { GameController.GetInstance().ShakeCamera(Vector3.zero, 0f, 0f); }
                else
                { GameController.GetInstance().ShakeCamera(ShakeOffset, ShakeTime, ShakeMultiple); }
                
            }
        }
    }

    /// <summary>
    /// Checks whether the collider's object lists this effect's owner type among its enemy flags. A
    /// collider without a Beatable component is checked against the active player's unit object.
    /// </summary>
    protected bool IsEnemy(Collider col)
    {
        if (null != col)
        {
            Beatable ch = col.gameObject.GetComponent<Beatable>();

            if (null != ch)
            {
                // Bitwise test: one target's flags can name several enemy types, and any shared
                // bit counts as hostile.
                return ((ch.GetEnemyFlags() & _OwnerType) != 0);
            }

            Player plyer = PlayerController.GetInstance().GetActivePlayer();
            if (null != plyer)
            {
                if (plyer.GetUnitObj() == col.gameObject)
                {
                    return ((plyer.GetEnemyFlags() & _OwnerType) != 0);
                }

            }
        }

        return false;
    }

    /// <summary>
    /// Same lookup as IsEnemy, but returns the Beatable itself, or null when the collider belongs
    /// to neither a Beatable nor the active player's unit.
    /// </summary>
    protected Beatable GetBeatable(Collider col)
    {
        if (null != col)
        {
            Beatable ch = col.gameObject.GetComponent<Beatable>();

            if (null != ch)
            {
                return ch;
            }

            Player plyer = PlayerController.GetInstance().GetActivePlayer();
            if (null != plyer)
            {
                if (plyer.GetUnitObj() == col.gameObject)
                {
                    return plyer;
                }

            }
        }

        return null;
    }

    /// <summary>
    /// Maps only players and monsters to each other's physics layer; any other owner type gives -1.
    /// </summary>
    protected int GetEnemyLayer()
    {
        if (_OwnerType == BeatableType.Beatable_Player)
            return LayerMask.NameToLayer( "Monster" );
        if (_OwnerType == BeatableType.Beatable_Monster)
            return LayerMask.NameToLayer( "Player" );
        return -1;
    }

    

    /// <summary>
    /// Turns a local offset into world space along the object's right, up and forward axes,
    /// ignoring scale. For example, (0, 1, 2) means one unit up and two units ahead of where the
    /// object faces.
    /// </summary>
    public static Vector3 GetOffset(GameObject go, Vector3 vOffset)
    {
        Vector3 offset = Vector3.zero;

        offset += go.transform.right * vOffset.x;
        offset += go.transform.up * vOffset.y;
        offset += go.transform.forward * vOffset.z;

        return offset;
    }

    /// <summary>
    /// Same conversion, taking a Transform directly.
    /// </summary>
    public static Vector3 GetOffset(Transform trans, Vector3 vOffset)
    {
        Vector3 offset = Vector3.zero;

        offset += trans.right * vOffset.x;
        offset += trans.up * vOffset.y;
        offset += trans.forward * vOffset.z;

        return offset;
    }
}
