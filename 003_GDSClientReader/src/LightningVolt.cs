using UnityEngine;

public class LightningVolt : BlackRain 
{
	public float 	AllLifetime ;
	public float 	PerLifetime ;
	public bool  	OnceHit = true;

	protected float CurDuration ; // Remaining duration of the current cycle
	protected float CurLifetime ; // Current Life time
	protected int	HitCount ;
	protected Beatable Owner ;
	
	// The main function to run skill
	public override void RunEvent( Beatable beat )
	{        
		base.RunEvent( beat );
				
		// Check the given argument  
		if(null != beat) { 
			this.Owner = beat;
		}
	}

	/// <summary>
	/// Empty on purpose so BlackRain's Start does not run; the first cycle only begins when
	/// CurLifetime first drops below 0 and Reset is called.
	/// </summary>
	public void Start () 
	{
	}
	
	public void Reset() 
	{
		// Without a live, targetable owner nothing restarts and the same cycle keeps ticking until
		// AllLifetime ends.
		if( this.Owner != null && this.Owner.IsTargetable() )
		{
			DestroyEffect();
			ResetMove();
			SetRandomArea();        
			SeFocusPos( this.Owner );        
			GoRun();
			this.HitCount = 0;	
			this.CurLifetime = this.PerLifetime;
			this.CurDuration = this.Duration;
		}
	}

	// cur Lifetime means that cur Duration updates
	// OnHit means Hit only one time
	public void Update () 
	{
		this.AllLifetime -= Time.deltaTime;
		this.CurLifetime -= Time.deltaTime;
		this.CurDuration -= Time.deltaTime;
		
		// All lifetime of this effect is clear
		// Or owner is null
		// or Damager is null
		if( AllLifetime < 0 || null == Owner || (null != Damager && false == Damager.IsDamagedSkill()) ) 
		{
			DestroyEffect();			
			DestroySelf();	
			
			return ; // Exit this updating function
		}

		if( CurLifetime < 0 )
		{ // Reset
			Reset();
			return ;
		}


		UpdateMove();
	
		_curHitCycle -= Time.deltaTime;
		
		// duration이 끝나지 않았다면
		if( CurDuration >= 0 && _curHitCycle < 0 ) 
		{ // hit cycle	 (데미지 줄 수 있는 상태였다면)	
			// With OnceHit, the cycle timer is not refilled after the first hit.
			if( false == OnceHit || (OnceHit && HitCount <= 0 ) )
			{
				// hit!! ( 데미지를 입히면
				this._curHitCycle = this.HitCycleTime;
				OnDamage();
				
				++this.HitCount;
			}
		}	
	}
}
