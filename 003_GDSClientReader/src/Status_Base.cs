/*
 * Holds a character's base combat stats and its buff manager. HP, AP and DP sit behind properties
 * whose setters only this class and subclasses can call. Update drives the BuffManager created in
 * the constructor, and SetDeath marks the status dead and clears all buffs.
 */
using UnityEngine;
using TORRALOR;

public class Status_Base {

	/// <summary>
	/// Stats are held in TorraLorFloat fields and read and written only through get/set in the
	/// properties below.
	/// </summary>
	protected TorraLorFloat nmssHP = new TorraLorFloat();
	protected TorraLorFloat nmssHP_Max = new TorraLorFloat();

	protected TorraLorFloat nmssAP = new TorraLorFloat();
	protected TorraLorFloat nmssAP_Max = new TorraLorFloat();

	protected TorraLorFloat nmssDP = new TorraLorFloat();

	public Character _OwnerChar { get; protected set; }

	public float HP
	{
		get { return nmssHP.get(); }
		protected set { nmssHP.set(value); }
	}

	public float HP_Max
	{
		get { return nmssHP_Max.get(); }
		protected set { nmssHP_Max.set(value); }
	}

	/// <summary>
	/// AP_Min reads and writes nmssAP, the AP field without a _Max suffix.
	/// </summary>
	public float AP_Min
	{
		get { return nmssAP.get(); }
		protected set { nmssAP.set(value); }
	}

	public float AP_Max
	{
		get { return nmssAP_Max.get(); }
		protected set { nmssAP_Max.set(value); }
	}

	public float DP
	{
		get { return nmssDP.get(); }
		protected set { nmssDP.set(value); }
	}

	public bool IsAlive { get; protected set; }

	/// <summary>
	/// The constructor does not set this, so it reads 0 until ApplyMoveSpeedDown or
	/// UnApplyMoveSpeedDown assigns it.
	/// </summary>
	public float MoveSpeedRatio { get; set; }

	public Status_Base()
	{
		// A new status starts not alive; IsAlive has no public setter, so only this class or a
		// subclass can change it.
		IsAlive = false;
		BuffMgr = new BuffManager(this);
	}
	
	public virtual void Update() 
    {
        BuffMgr.Update();
    }

    protected virtual void SetDeath()
    {
        IsAlive = false;
        BuffMgr.ClearAll();
    }

    public virtual void ApplyBuff_AP_Mul(float fMul)
	{
		// Both AP bounds are multiplied in place, so calls compound: 2 then 1.5 leaves them at 3
		// times their earlier values.
		AP_Min *= fMul;
		AP_Max *= fMul;
	}
	
	public virtual void ApplyMoveSpeedDown(float fMovingSpeedRatio)
	{
		MoveSpeedRatio = fMovingSpeedRatio;
	}

	public virtual void UnApplyMoveSpeedDown()
	{
		MoveSpeedRatio = 1.0f;
	}

	/// <summary>
	/// These buff hooks do nothing here; a subclass overrides them to act on its values.
	/// </summary>
	public virtual void ApplyBuff_FinalDamageRatio(float fValue)
	{
	}

	public virtual void UnApplyBuff_FinalDamageRatio()
	{
	}

	public virtual void ApplyBuff_Shield(float DmgAbsorbRate) {}
	public virtual void UnApplyBuff_Shield() {}

	public virtual void ApplyBuff_HealOfTime(float fAddHeal) {}
    public virtual void ApplyBuff_SteamPack(float ChangedAP_Max, float ChangedAP_Min) { }

    public virtual string GetDebugText()
	{
		return BuffMgr.GetDebugText();
	}

	#region Buff

	/// <summary>
	/// Created in the constructor, so Update, SetDeath and GetDebugText can use it from the start.
	/// </summary>
	public BuffManager BuffMgr;

	#endregion

}
