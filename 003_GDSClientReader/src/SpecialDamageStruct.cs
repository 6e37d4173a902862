/*
 * Builds timed attack hit zones tied to an animation and tests which characters they touch.
 * SpecialDamager owns three arrays of damages: on Init it initializes each one, and on every
 * Update it rebuilds each live damage's matrix, draws its indicators and calls the hit callback
 * while IsHitTime holds. SpecialDamageAdapter hands its shape to a DamageProcessor picked by
 * DamageType, either a circular sector or a forward rectangle, plus an optional second processor
 * used only for drawing. Each processor builds a world matrix from a pivot (the owner, a bone, or
 * a moving module), the target angle and the HitPosition offset, and uses that matrix for its hit
 * test. Damages are removed through PostHitDamage and PostDamage according to each subclass's
 * rules, and CommonRemove makes sure removal happens at most once.
 */
using UnityEngine;
using System;

[Serializable]
public class CircleDamageProcessor : DamageProcessor
{
	public float AttackRange = 5.0f;
	public float AttackAngle = 150.0f;

	protected float TargetAngle = 0.0f;
	protected SpecialDamage Damage = null;

	public CircleDamageProcessor() {}

	public override void Init(SpecialDamage Dmg, Beatable Owner, float fTargetAngle)
	{
		Damage = Dmg;
        if (null != Damage)
        {
            TargetAngle = fTargetAngle;
            // Sets the damage's EndPoint to a unit vector at half the opening. The rotation built
            // in UpdateMatrix turns it back onto the sector's centre line, and that line is what
            // GetDirection returns.
            Damage.SetEndPoint(AttackAngle);
            Reset(Owner);
        }

        base.Init(Dmg, Owner, fTargetAngle); 
	}

	public override void Reset(Beatable Owner)
	{
		if ( null != Indicator )
		{
			// The prefab indicator is a square with the sector's diameter on each side. For
			// example, AttackRange 5 gives 10 × 10.
			Indicator.Indicator.Create(AttackRange*2, AttackRange * 2, Owner);
		}

		if ( null != DevIndicator )
		{
			DevIndicator.Indicator.CreateCircle(AttackAngle, AttackRange, Owner);
		}

		base.Reset(Owner);
	}

	public override Matrix4x4 UpdateMatrix(Beatable Owner, bool bForce = false)
	{
        // Adapters always return true from IsUpdateMatrix, so for them the matrix is rebuilt on
        // every call.
        if (false == Damage.IsUpdateMatrix() && false == bForce)
		{
			return Matrix4x4.identity;
		}

        Vector3 vCurPos = Vector3.zero;
        Quaternion qCurRot = Quaternion.identity;

        if (false == Damage.GetPivot(ref vCurPos, ref qCurRot))
		{
			return Matrix4x4.identity;
		}

		Matrix4x4 MatTrans = Matrix4x4.identity;

		// Puts the pivot at the owner's height, so a bone pivot is brought down to the owner's
		// level.
		vCurPos.y = Owner.GetCurrentPosition().y;
        Damage.RotateAngle(ref qCurRot, TargetAngle);
        MatTrans.SetTRS(vCurPos, qCurRot, Vector3.one);

		// The yaw works out to AngleOffset − AttackAngle/2. For AttackAngle 150 it is −75, which
		// turns the EndPoint set at 75° back to 0°, so the direction is the pivot forward plus
		// AngleOffset. HitPosition is applied in the pivot frame before this extra rotation,
		// unlike the rectangle.
		float fOriAngle = (180 - AttackAngle) * 0.5f;
		Quaternion qOffset = Quaternion.Euler(0, (fOriAngle - 90) + Damage.AngleOffset, 0);

		// Writes into the shared damage object, so its HitPosition stays on the ground plane from
		// now on.
		Damage.HitPosition.y = 0.0f;
		Matrix4x4 MatHitOffset = Matrix4x4.identity; 
		MatHitOffset.SetTRS(Damage.HitPosition, qOffset, Vector3.one);

		TransMat = MatTrans * MatHitOffset;
		return TransMat;
	}

	public override bool IsValidAttack(Beatable ch)
	{
		Vector3 vCharacterPos = ch.GetCurrentPosition();
        // GetPosition must run before GetDirection, because it refreshes the StartPoint that
        // GetDirection subtracts.
        Vector3 vPos = Damage.GetPosition();

		vCharacterPos.y = vPos.y = 0.0f;

		Vector3 vDist = vCharacterPos - vPos;
		if (vDist.magnitude <= AttackRange)
		{
           float fAngle = Vector3.Angle(vDist.normalized, Damage.GetDirection());
			// Compares against half the opening. With AttackAngle 150, a target 80° away from the
			// centre line is rejected even when it is inside the range.
			if(fAngle <= AttackAngle*0.5f )
			{
				return true;
			}
		}

		return false; 
	}
}

/// <summary>
/// Draws the prefab indicator only between DrawStartTime and DrawEndTime, both ends included.
/// </summary>
[Serializable]
public class DamageDrawer
{
	public bool DrawIndicator = false;
	public float DrawStartTime = 0.0f;
	public float DrawEndTime = 0.0f;

	public DamageIndicator_Prefab Indicator = new DamageIndicator_Prefab();

	public void Init()
	{
		// Init and Reset draw at time 0 with an identity matrix, so the indicator is hidden unless
		// DrawIndicator is on and the window contains 0.
		Draw(0.0f, Matrix4x4.identity);
	}

	public void Reset()
	{
		Draw(0.0f, Matrix4x4.identity);
	}

	public void Draw(float fAniTime, Matrix4x4 TransMat)
	{
		bool isDraw = false;

		if (true == DrawIndicator && fAniTime >= DrawStartTime && fAniTime <= DrawEndTime)
		{
			isDraw = true;
		}

		if (null != Indicator)
		{
			// The visibility flag and the matrix are pushed on every call, so outside the window
			// the indicator is actively hidden.
			Indicator.SetDraw( isDraw );
			Indicator.Draw(TransMat);
		}
	}

	public void OnRemove()
	{
		if (null != Indicator)
		{
			Indicator.OnRemove();
		}
	}
}

[Serializable]
public class DamageDevDrawer
{
	public bool DrawIndicator = false;
	public float DrawStartTime = 0.0f;
	public float DrawEndTime = 0.0f;

	public DamageIndicator Indicator = new DamageIndicator();

	public void Draw(float fAniTime, Matrix4x4 TransMat)
	{
		if (true == DrawIndicator && fAniTime >= DrawStartTime && fAniTime <= DrawEndTime && null != Indicator)
		{
			Indicator.Draw(TransMat);
		}
	}

	public void OnRemove()
	{
		if (null != Indicator)
		{
			Indicator.OnRemove();
		}
	}
}

[Serializable]
public abstract class DamageProcessor
{
	public DamageDrawer Indicator;
	public DamageDevDrawer DevIndicator;

	protected Matrix4x4 TransMat = default(Matrix4x4);

	public virtual void Init(SpecialDamage Dmg, Beatable Owner, float fTargetAngle)
	{
        // Init and Reset touch only Indicator. The dev drawer is handled only by Draw and
        // OnRemove.
        if (null != Indicator)
		{
			Indicator.Init();
		}
	}

	public virtual void Reset(Beatable Owner)
	{
        if (null != Indicator)
		{
			Indicator.Reset();
		}
	}

	public virtual void OnRemove()
	{
        if (null != Indicator)
		{
			Indicator.OnRemove();
		}

        if (null != DevIndicator)
		{
			DevIndicator.OnRemove();
		}
	}

	public virtual void Draw(float fAniTime)
	{
        if (null != Indicator)
		{
			Indicator.Draw(fAniTime, TransMat);
		}

        if (null != DevIndicator)
		{
			DevIndicator.Draw(fAniTime, TransMat);
		}
	}

	/// <summary>
	/// The default ignores its arguments. Only the rectangle overrides it.
	/// </summary>
	public virtual void SetParam(params object[] ParamList) {}
    public abstract Matrix4x4 UpdateMatrix(Beatable Owner, bool bForce = false);
    public abstract bool IsValidAttack(Beatable ch);
};

[Serializable]
public class RectDamageProcessor : DamageProcessor
{
	public float AttackWidth = 0.0f;
	public float AttackHeight = 0.0f;

	protected float TargetAngle = 0.0f;
	protected SpecialDamage Damage = null;

	public RectDamageProcessor() {}

	public override void Init(SpecialDamage Dmg, Beatable Owner, float fTargetAngle)
	{
		Damage = Dmg;

        if (null != Damage)
        {
            TargetAngle = fTargetAngle;
            // An angle of 0 gives EndPoint (0, 0, 1), so GetDirection returns the zone's forward
            // direction.
            Damage.SetEndPoint(0.0f);
            Reset(Owner);
        }

        base.Init(Dmg, Owner, fTargetAngle); 
	}

	public override void Reset(Beatable Owner)
	{
		if ( null != Indicator )
		{
			Indicator.Indicator.Create(AttackWidth, AttackHeight, Owner);
			Indicator.Indicator.ChangePivot(AttackWidth, AttackHeight);
		}

		base.Reset(Owner);
	}

	/// <summary>
	/// Only the length changes; the width stays as configured. The first argument must be a boxed
	/// float, because unboxing any other type throws.
	/// </summary>
	public override void SetParam(params object[] ParamList)
	{
		if (ParamList.Length > 0)
		{
			AttackHeight = (float)ParamList[0];
		}

		if (null != Indicator)
		{
			Indicator.Indicator.SetScale(AttackWidth, AttackHeight);
			Indicator.Indicator.ChangePivot(AttackWidth, AttackHeight);
		}
	}

	public override Matrix4x4 UpdateMatrix(Beatable Owner, bool bForce = false)
	{
        if (false == Damage.IsUpdateMatrix() && false == bForce)
		{
			return Matrix4x4.identity;
		}

        Vector3 vCurPos = Vector3.zero;
        Quaternion qCurRot = Quaternion.identity;

        if (false == Damage.GetPivot(ref vCurPos, ref qCurRot))
		{
			return Matrix4x4.identity;
		}

        Matrix4x4 MatTrans = Matrix4x4.identity;

		vCurPos.y = Owner.GetCurrentPosition().y;
		// Here AngleOffset goes into the pivot rotation and qOffset stays identity, so HitPosition
		// is measured in the rotated frame, unlike the circle.
		Damage.RotateAngle(ref qCurRot, TargetAngle + Damage.AngleOffset);
		MatTrans.SetTRS(vCurPos, qCurRot, Vector3.one);

		Quaternion qOffset = Quaternion.Euler(0, 0, 0);

		Damage.HitPosition.y = 0.0f;
		Matrix4x4 MatHitOffset = Matrix4x4.identity;
		MatHitOffset.SetTRS(Damage.HitPosition, qOffset, Vector3.one);

		TransMat = MatTrans * MatHitOffset;
		return TransMat;
	}

	public override bool IsValidAttack(Beatable ch)
	{
		Vector3 vCharacterPos = ch.GetCurrentPosition();

		// Maps the target into the zone's local frame. Local y is never tested, so height
		// differences don't matter.
		Vector3 vLocalCharacterPos = TransMat.inverse.MultiplyPoint3x4(vCharacterPos);

		float fPositionX = vLocalCharacterPos.x;
		float fPositionZ = vLocalCharacterPos.z;

		// For example, with AttackWidth 4 a target at local x 2.5 is outside.
		if (Mathf.Abs(fPositionX) > (AttackWidth * 0.5f))
		{
			return false;
		}

		// The zone reaches only forward from the pivot, from local z = 0 to AttackHeight.
		// A target at local z = -3 with height 5 does not count as hit.
		if (fPositionZ < 0.0f || fPositionZ > AttackHeight )
		{
			return false;
		}

		return true; 
	}
}

[Serializable]
public class SpecialDamage
{
	public float		HitTime = 0.0f;
	public Vector3		HitPosition = default (Vector3);
	public float		AngleOffset = 0.0f;
	/// <summary>
	/// Only damages with this flag set count toward SpecialDamager's total and active hit counts.
	/// </summary>
	public bool         HitCount = false;

    protected Beatable  Owner = null;
    protected bool		Removed = false;
    protected Matrix4x4 TransMat = default(Matrix4x4);
	protected Vector3	EndPoint = Vector3.zero;
    protected Vector3   StartPoint = Vector3.zero;

	public virtual void Init(Beatable owner, float fTargetAngle)
	{
		Owner =  owner;
		Removed = false;

        // The base version does nothing here. Adapters override it to build TransMat from their
        // current processor.
        UpdateMatrix(true);
	}

	/// <summary>
	/// Yields a unit vector in the xz plane at half of fAngle from +z. For 150 that is 75°, about
	/// (0.966, 0, 0.259).
	/// </summary>
	public void SetEndPoint(float fAngle)
	{
		float fRadian = Mathf.Deg2Rad * (fAngle * 0.5f);

        EndPoint.x = Mathf.Sin(fRadian);
        EndPoint.y = 0.0f;
        EndPoint.z = Mathf.Cos(fRadian);
	}

	public virtual void Draw(float fAniTime)
	{

	}

    public virtual void UpdateMatrix(bool bForce = false)
	{
		
	}

	public void RotateAngle( ref Quaternion qRot, float fAngle)
	{
        Vector3 vEular = qRot.eulerAngles;
        vEular.y += fAngle;
        qRot.eulerAngles = vEular;
	}

	public Vector3 GetPosition()
	{
        StartPoint = TransMat.MultiplyPoint3x4(Vector3.zero);
		return StartPoint;
	}

	/// <summary>
	/// The y part is zeroed after normalizing, so a tilted bone pivot gives a vector shorter than
	/// 1. Vector3.Angle in the circle test ignores that length.
	/// </summary>
	public Vector3 GetDirection()
	{
		Vector3 vEndPoint = TransMat.MultiplyPoint3x4(EndPoint);

		Vector3 vDir = (vEndPoint - StartPoint).normalized;
		vDir.y = 0.0f;

		return vDir;
	}

	public virtual bool IsValidAttack(Beatable ch)
	{
		return false;
	}

	public virtual void Update(float fAniTime)
	{
        UpdateMatrix();
    }

	public virtual bool IsHitTime(float fAniTime)
	{
		// Stays true on every frame from HitTime onward, so the hit callback keeps firing until
		// the damage is removed.
		return fAniTime >= HitTime;
	}

	public virtual bool GetPivot(ref Vector3 vCurPos, ref Quaternion qCurRot)
	{
		if (null != Owner)
		{
			vCurPos = Owner.GetCurrentPosition();
			// Uses the owner's position and only its yaw; pitch and roll are dropped.
			qCurRot = Quaternion.Euler(0, Owner.transform.eulerAngles.y, 0);

			return true;
		}

		return false;
	}

	public virtual bool IsUpdateMatrix()
	{
		return false;
	}

	public virtual bool IsPostHitAfterRemove()
	{
		// By default a damage survives a hit but is removed by PostDamage.
		return false;	
	}

	public virtual bool IsPostAfterRemove()
	{
		return true;
	}

	public virtual void OnRemove()
	{
	}

    public bool IsRemoved()
    {
        return Removed;
    }

    public void SetRemoved()
    {
        Removed = true;
    }
};

[Serializable]
public class RealDamageProcessor
{
	public DamageType		DmgType = DamageType.Rect;

	public CircleDamageProcessor CircleDamage = null;
	public RectDamageProcessor RectDamage = null;

	public void OnRemove()
	{
		if (null != CircleDamage)
		{
			CircleDamage.OnRemove();
		}

		if (null != RectDamage)
		{
			RectDamage.OnRemove();
		}
	}
}

[Serializable]
public class VisualDamageProcessor
{
	public DamageType		VisualDmgType = DamageType.Rect;

    public CircleDamageProcessor VisualCircleDamage = null;
    public RectDamageProcessor VisualRectDamage = null;

	public void OnRemove()
	{
		if (null != VisualCircleDamage)
		{
			VisualCircleDamage.OnRemove();
		}

		if (null != VisualRectDamage)
		{
			VisualRectDamage.OnRemove();
		}
	}
}

[Serializable]
public class SpecialDamageHitEffectInfo
{
	public GameObject	EffectPrefab = null;
	public float		EffectLifetime = 0.0f;
	public Vector3		PosOffset = Vector3.zero;
}

[Serializable]
public class SpecialDamageAdapter : SpecialDamage
{
	public SpecialDamageHitEffectInfo	HitEffect = null;

	public RealDamageProcessor			Damage = null;
	public VisualDamageProcessor		VisualDamage = null;

	/// <summary>
	/// The processors are initialized first, using the owner parameter because Owner is still
	/// unset. base.Init then stores Owner and forces the first matrix.
	/// </summary>
	public override void Init(Beatable owner, float fTargetAngle)
	{
        DamageProcessor Dmg = GetCurDamage();
        if (null != Dmg)
		{
			Dmg.Init(this, owner, fTargetAngle);
		}

		Dmg = GetCurVisualDamage();
		if (null != Dmg)
		{
			Dmg.Init(this, owner, fTargetAngle);
		}

        base.Init(owner, fTargetAngle);
	}

	/// <summary>
	/// Uses the stored Owner, so it needs a previous Init.
	/// </summary>
	public void Reset()
	{
        DamageProcessor Dmg = GetCurDamage();
        if (null != Dmg)
		{
			Dmg.Reset(Owner);
		}

		Dmg = GetCurVisualDamage();
		if (null != Dmg)
		{
			Dmg.Reset(Owner);
		}
	}

    public override void UpdateMatrix(bool bForce = false)
    {
        DamageProcessor Dmg = GetCurDamage();
        if (null != Dmg)
        {
            // Only the real shape's matrix becomes the damage's TransMat, so GetPosition,
            // GetDirection and hit effects follow the real shape.
            TransMat = Dmg.UpdateMatrix(Owner, bForce);
        }

        Dmg = GetCurVisualDamage();
        if (null != Dmg)
        {
            Dmg.UpdateMatrix(Owner, bForce);
        }

        base.UpdateMatrix(bForce);
    }

    public override void Draw(float fAniTime)
	{
        DamageProcessor Dmg = GetCurDamage();
        if (null != Dmg)
		{
			Dmg.Draw(fAniTime);
		}

		Dmg = GetCurVisualDamage();
		if (null != Dmg)
		{
			Dmg.Draw(fAniTime);
		}

        base.Draw(fAniTime);
    }
		
	public override bool IsValidAttack(Beatable ch)
	{
        DamageProcessor Dmg = GetCurDamage();
        if (null != Dmg)
		{
			return Dmg.IsValidAttack(ch);
		}

		// Used when Damage is null or DmgType is neither Circle nor Rect. The base always returns
		// false.
		return base.IsValidAttack(ch);
	}

	public override bool IsUpdateMatrix()
	{
		return true;
	}

	public DamageProcessor GetCurDamage()
	{
		if (null != Damage)
		{
			if (Damage.DmgType == DamageType.Circle)
			{
				return Damage.CircleDamage;
			}
			else if (Damage.DmgType == DamageType.Rect)
			{
				return Damage.RectDamage;
			}
		}

		return null;
	}

	public DamageProcessor GetCurVisualDamage()
	{
		if (null != VisualDamage)
		{
			if (VisualDamage.VisualDmgType == DamageType.Circle)
			{
				return VisualDamage.VisualCircleDamage;
			}
            else if (VisualDamage.VisualDmgType == DamageType.Rect)
			{
				return VisualDamage.VisualRectDamage;
			}
		}

		return null;
	}

	/// <summary>
	/// Only the currently selected processors are cleaned up here.
	/// </summary>
	public override void OnRemove()
	{
		base.OnRemove();

        DamageProcessor Dmg = GetCurDamage();
        if (null != Dmg)
		{
			Dmg.OnRemove();
		}

        Dmg = GetCurVisualDamage();
		if (null != Dmg)
		{
			Dmg.OnRemove();
		}
    }

	protected void OnHitEffect()
	{
		if(null != HitEffect && null != HitEffect.EffectPrefab )
		{
			// The effect spawns at the damage's current world position plus PosOffset, with no
			// rotation, and is destroyed after EffectLifetime seconds.
			GameObject playEffect = UnityEngine.Object.Instantiate(HitEffect.EffectPrefab, GetPosition() + HitEffect.PosOffset, Quaternion.identity) as GameObject;
			
			if(null != playEffect)
			{
				UnityEngine.Object.Destroy(playEffect.gameObject, HitEffect.EffectLifetime);
			}
		}		
	}
}

[Serializable]
public class SpecialDamager
{
	/// <summary>
	/// CurHitNo is the number of counted damages already removed, and TotalHitCount is the number
	/// of counted damages.
	/// </summary>
	public delegate void HitCallBack(SpecialDamage Dmg, int CurHitNo, int TotalHitCount);
	
    public AnimationClip TargetAnimation = null;
    public SpecialDamageAdapter[] NormalDamageList = null;
    public SpecialAttachingBoneDamage[]  AttachingBoneDamageList = null;
    public SpecialRelayAnimMovingDamage[] RelayAnimMovingDamageList = null;
    public GameObject StruckEffect = null;
    public Vector3 StruckEffectOffset = Vector3.zero;

    protected Beatable Owner = null;
	protected float TargetAngle = 0.0f;
	/// <summary>
	/// The active count is recomputed by each Update. The total is recomputed by each Init.
	/// </summary>
	protected int ActiveDamagesCount = 0;
	protected int AllDamagesCount = 0;
	protected HitCallBack HitCB = null;

    /// <summary>
    /// Rebuilds all damages with the stored owner, angle and callback. Before any successful Init
    /// the owner is null, so only the removal takes effect.
    /// </summary>
    public void Reset()
    {
        Remove();
        Init(Owner, TargetAngle, HitCB);
    }
	public virtual void Init(Beatable owner, float fTargetAngle, HitCallBack cb)
    {
        // With a null owner, nothing changes, including the counts.
        if (null == owner)
        {
            return;
        }

        Owner = owner;
		TargetAngle = fTargetAngle;
		AllDamagesCount = 0;
		ActiveDamagesCount = 0;
		HitCB = cb;

		// All three arrays must be non-null, because reading Length on a null array throws.
		Init(NormalDamageList);
		Init(AttachingBoneDamageList);
		Init(RelayAnimMovingDamageList);
    }

    public void Remove()
    {
		Remove(NormalDamageList);
        Remove(AttachingBoneDamageList);
        Remove(RelayAnimMovingDamageList);
    }

    public void Update(float fAniTime)
    {
		int nCurActive = 0;

		Update(NormalDamageList, fAniTime, ref nCurActive);
		Update(AttachingBoneDamageList, fAniTime, ref nCurActive);
		Update(RelayAnimMovingDamageList, fAniTime, ref nCurActive);

		// Stored only after all three lists are processed, so hit callbacks during this call still
		// see the previous call's count.
		ActiveDamagesCount = nCurActive;
    }

	private void Init(SpecialDamage[] DmgList)
	{
		for (int i = 0; i < DmgList.Length; ++i)
		{
			DmgList[i].Init(Owner, TargetAngle);

			if (DmgList[i].HitCount)
			{
				AllDamagesCount++;
			}
		}
	}

	public bool IsEqual(Animation anim)
	{
		if (null == TargetAnimation)
		{
			return false;
		}

        // Matches by clip name on the given Animation, so another clip with the same name also
        // matches.
        return anim.IsPlaying(TargetAnimation.name);
	}

	private void Update(SpecialDamage[] DmgList, float fAniTime, ref int nCurActive)
	{
		for (int i = 0; i < DmgList.Length; ++i)
		{
			SpecialDamage Dmg = DmgList[i];
			if (false == Dmg.IsRemoved())
			{
				Dmg.Update(fAniTime);
				Dmg.Draw(fAniTime);

				if(true == Dmg.IsHitTime(fAniTime))
				{
					if(null != HitCB)
					{
						// For example, with 3 counted damages and none removed, the callback gets
						// 0 of 3. A total of 0 is reported as 1.
						HitCB(Dmg, (AllDamagesCount - ActiveDamagesCount), (AllDamagesCount == 0 ? 1 : AllDamagesCount));
					}
				}

				// Counted even if the callback has just removed this damage, because Removed is
				// not checked again here.
				if (DmgList[i].HitCount)
				{
					nCurActive++;
				}
			}
		}
	}

	private void Remove(SpecialDamage[] DmgList)
	{
		for (int i = 0; i < DmgList.Length; ++i)
		{
			CommonRemove(DmgList[i]);
		}
	}

	/// <summary>
	/// Removes only when the damage's own rule agrees. For relay damages, asking that rule can also
	/// play a hit effect or mark the damage as Damaged.
	/// </summary>
	public void PostHitDamage(SpecialDamage dmg)
	{
        if (dmg != null && dmg.IsPostHitAfterRemove())
		{
			CommonRemove(dmg);
		}
	}

	public void PostDamage(SpecialDamage dmg)
	{
        if (dmg != null && dmg.IsPostAfterRemove())
		{
			CommonRemove(dmg);
		}
	}

    private void CommonRemove(SpecialDamage dmg)
    {
        if (dmg != null && false == dmg.IsRemoved())
        {
            // The flag is set before OnRemove, and any later call sees it and does nothing.
            dmg.SetRemoved();
            dmg.OnRemove();
        }
    }
};

[Serializable]
public class SpecialAttachingBoneDamage : SpecialDamageAdapter
{
	public string AttachBoneName = ""; 
	public float AngularStartAniTime = 0.0f;
	public float AngularEndAniTime = 0.0f;

	public override bool GetPivot(ref Vector3 vCurPos, ref Quaternion qCurRot)
	{
		if (null != Owner && AttachBoneName.Length > 0)
		{
			Transform trans = Owner.SearchHierarchyForBone(Owner.transform, AttachBoneName);

			if(null != trans)
			{
				vCurPos	= trans.position;
				qCurRot	= trans.rotation;
			
				return true;
			}
		}

		return base.GetPivot(ref vCurPos, ref qCurRot);
	}
	
	public override bool IsHitTime(float fAniTime)
	{
		// An inclusive window, unlike the open-ended HitTime rule of the base class.
		return AngularStartAniTime <= fAniTime && AngularEndAniTime >= fAniTime;
	}

	public override bool IsPostHitAfterRemove()
	{
		return true;
	}

	public override bool IsPostAfterRemove()
	{
		return false;
	}
}

[Serializable]
public class SpecialRelayAnimMovingDamage : SpecialDamageAdapter
{
	public RelayAnimModule	Anims = null;
	public MovingModule		Moving = null;

	/// <summary>
	/// Marks that the current relay animation has already dealt damage. It is cleared on Init and
	/// on every animation change.
	/// </summary>
	bool Damaged = false;
	float TargetAngle = 0.0f;

	public override void Init(Beatable owner, float fTargetAngle)
	{
		Damaged = false;

		// base.Init must run first so that Owner is set before Moving.Init reads it.
		base.Init(owner, fTargetAngle);

		if (null != Anims)
		{
			Anims.Init(owner, OnChangeAnim);
		}

		if (null != Moving)
		{
			Moving.Init(Owner, OnChangeTarget);
		}
	}

	public override void OnRemove()
	{
		base.OnRemove();

		if (null != Anims)
		{
			Anims.OnRemove();
		}
		
		if (null != Moving)
		{
			Moving.OnRemove();
		}
	}

	public override void Update(float fAniTime)
	{
		// Moving runs before the matrix update, so the zone follows this frame's movement.
		UpdateMoving(fAniTime);

		base.Update(fAniTime);
    }

    public void UpdateMoving(float fAnimtime)
    {
		RelayAnimInfo CurAnim = null;

        if (IsValidAnims())
        {
            // While relay animations are active, the caller's time is replaced by the animation
            // module's own time.
            fAnimtime = Anims.GetCurAnimtime();
            CurAnim = Anims.GetCurRelayAnim();
        }

        if (IsValidMoving())
        {
			bool bMoving = true;

            if (IsValidAnims())
            {
                bMoving = (null != CurAnim && CurAnim.Moving);

                // When the mover has stopped and the current animation asks for it, the next
                // animation is forced.
                if (Moving.IsStop() && null != CurAnim && CurAnim.NextAnimAfterMoving)
                {
                    Anims.SetForceNextAnim();
                }
            }

            if (bMoving)
            {
                Moving.Update(fAnimtime);
            }
        }
    }

	void OnChangeAnim(RelayAnimInfo cur)
	{
		if (null != Moving)
		{
			Moving.Reset();
		}

		SetIndicator(cur);

		// Lets the new animation deal its damage once more.
		Damaged = false;
	}
	
	void SetIndicator(RelayAnimInfo cur)
	{
		if (null != cur)
		{
			// Prefers the visual processor and falls back to the real one. With targeting on, the
			// target distance is passed to SetParam, which for a rectangle sets its length.
			DamageProcessor Dmg = GetCurVisualDamage();

            if (null == Dmg)
			{
				Dmg = GetCurDamage();
			}

            if (null != Dmg && null != Dmg.Indicator)
			{
				Dmg.Indicator.DrawIndicator = cur.Indicator;

				if (cur.IndicatorTargeting)
				{
					Moving.SetTarget();
					Dmg.SetParam(Moving.GetTargetDist());
				}
			}
		}
	}

	void OnChangeTarget()
	{
		// Rebuilds both processors' indicators through the adapter's Reset.
		Reset();
	}

    private bool IsValidAnims()
    {
		return null != Anims && Anims.RelayAnim;
    }

    private bool IsValidMoving()
    {
		return null != Moving && Moving.Moving;
    }

    public override bool GetPivot(ref Vector3 vCurPos, ref Quaternion qCurRot)
	{
		bool isSuccess = base.GetPivot(ref vCurPos, ref qCurRot);

		if (null != Moving)
		{
			// Moving may change the pivot, but the returned success comes only from the base
			// lookup.
			Moving.GetPivot(ref vCurPos, ref qCurRot);
		}

		return isSuccess;
	}
	
	public override bool IsHitTime(float fAniTime)
	{
		if (IsValidAnims() && Anims.AnimDamage)
		{
			RelayAnimInfo cur = Anims.GetCurRelayAnim();
			// In animation-damage mode, a hit counts only inside the current animation's damage
			// window and only until Damaged is set.
			if (null != cur && cur.Damage && false == Damaged)
			{
				return (cur.DamageStartAniTime <= fAniTime && cur.DamageEndAniTime >= fAniTime);
			}

			return false;
		}
		else
		{
			return base.IsHitTime(fAniTime);
		}
	}

	public override bool IsPostAfterRemove()
	{
		bool isRemove = false;

		if (IsValidAnims() && Anims.AnimDamage)
		{
			// In animation-damage mode, PostDamage never removes the damage. Otherwise it is
			// removed and a hit effect plays.
			isRemove = false;
		}
		else
		{
			isRemove = base.IsPostAfterRemove();
		}

		if (isRemove)
		{
			OnHitEffect();
		}

		return isRemove;
	}

	public override bool IsPostHitAfterRemove()
	{
		bool isRemove = false;

		if (IsValidAnims() && Anims.AnimDamage)
		{
			RelayAnimInfo cur = Anims.GetCurRelayAnim();

			if (null != cur && cur.Damage)
			{
				// Removal is never chosen in this mode. Instead further hits are blocked for the
				// rest of the current animation.
				Damaged = true;
			}			
		}
		else
		{
			isRemove = base.IsPostHitAfterRemove();
		}

		// The effect plays whenever Damaged is true, including when an earlier call during the
		// same animation set it.
		if (isRemove || Damaged)
		{
			OnHitEffect();
		}

		return isRemove;
	}
}
