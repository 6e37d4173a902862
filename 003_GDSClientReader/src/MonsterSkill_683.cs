/*
 * Plays a list of animation clips one after another inside a monster's special-skill state. It
 * also groups several damagers so the one that matches an animation can be found. RelayAnimModule
 * hooks its update into the state that is current at Init. On each update it starts the first clip
 * and tracks a progress fraction. After a clip ends it waits Waittime, or skips ahead when forced,
 * then starts the next clip, applies that entry's invincibility and calls the change callback.
 * MultiSpecialDamager resets all its damagers on the frame after a reset is requested.
 */
using UnityEngine;

#region INTRODUCE

[System.Serializable]
public class RelayAnimInfo
{
	public float Waittime;
	public AnimationClip AnimClip;
	
	//indicator
	public bool Indicator;
	public bool IndicatorTargeting;
	
	//damage
	public bool Damage;
	public float DamageStartAniTime;
	public float DamageEndAniTime;
	
	//move
	public bool Invincible;
	public bool Moving;
	public bool NextAnimAfterMoving;
	public bool Loop;
}

[System.Serializable]
public class RelayAnimModule
{
	public delegate void OnChange(RelayAnimInfo cur);
	
	public bool RelayAnim;
	public bool AnimDamage;
	public RelayAnimInfo[] RelayAnims;
	
	private int CurRelayAnimIdx;
	private float CurAnimtime;
	private float CurAnimEndtime;
	private RelayAnimInfo CurRelayAnim;
	private bool ForceNextAnim;

	private Beatable Owner;
	private OnChange ChangeCallback;
	
	public RelayAnimModule()
	{
		
	}

	public void Init(Beatable owner, OnChange AnimCb)
	{
		Owner = owner;
		ChangeCallback = AnimCb;
		if ( null != Owner && RelayAnim )
		{
			InitAnim();
			InitCallback();
		}
	}

	public void SetForceNextAnim()
	{
		ForceNextAnim = true;
	}

	public float GetCurAnimtime()
	{
		return CurAnimtime;
	}

	public RelayAnimInfo GetCurRelayAnim()
	{
		return CurRelayAnim;
	}

	private void InitAnim()
	{
		CurRelayAnimIdx = 0;
		CurAnimtime = 0;
		CurAnimEndtime = 0;
		CurRelayAnim = null;
		ForceNextAnim = false;
	}

	private void InitCallback()
	{
		if ( Owner is MonsterAI )
		{
			MonsterAI  MonAI = Owner as MonsterAI;
			// The module hooks in only if the monster is already in the special-skill state at
			// Init; otherwise it never advances.
			MonsterState_SpecialSkill ss = MonAI.StateMachine._CurrentState as MonsterState_SpecialSkill;
			if ( ss != null )
			{
				ss.SetUpdateCallback( new MonsterState_SpecialSkill.UpdateCallback( this.SpecialSkill_UpdateCallback ) );
			}
		}
	}

	public void OnRemove()
	{
		SetInvincible(false);
	}

	// 이 시점에 스킬 프레임이 바뀌므로 이곳에서 체크하면 되겠당.
	private bool SpecialSkill_UpdateCallback(MonsterState_SpecialSkill ss )
	{
		// Index 0 means no clip has started yet, because SetCurAnim increments the index each time
		// it starts one.
		if ( CurRelayAnimIdx == 0 )
		{
			SetCurAnim(ss);
		}

		RecalAnimTime(ss);

		// Nothing advances until the clip ends or a skip is forced.
		if ( ss.IsEndAnimation()  == false && ForceNextAnim == false )
			return false;

		// A null current entry means the list is used up, which is reported to the state by
		// returning true.
		if ( CurRelayAnim == null )
			return true;

		CurAnimEndtime += Time.deltaTime;
		if ( CurAnimEndtime >= CurRelayAnim.Waittime || ForceNextAnim )
		{
			SetCurAnim(ss);
		}

		return false;
	}

	private void RecalAnimTime(MonsterState_SpecialSkill ss)
	{
		if ( CurRelayAnim != null && ss.GetCurAnimTotalTime() != 0 )
		{
			// Progress is measured over the clip plus the wait. With a 2 s clip, Waittime 1 and
			// clip time 1.5, the result is 1.5 / 3 = 0.5.
			CurAnimtime = ( ss.GetCurAnimTime() + CurAnimEndtime ) / ( ss.GetCurAnimTotalTime() + CurRelayAnim.Waittime ) ;
		}
	}

	private void SetCurAnim(MonsterState_SpecialSkill ss)
	{
		SetCurRelayAnim();
		// Past the end of the list, the last entry's invincibility is left as it was; OnRemove
		// clears it.
		if ( CurRelayAnim == null )
		{
			return;
		}
		
		SetInvincible( CurRelayAnim.Invincible );
		
		ss.PlayAnim( CurRelayAnim.AnimClip.name, CurRelayAnim.Loop);
		ForceNextAnim = false;
		CurAnimEndtime = 0;
		CurAnimtime = 0;
		CurRelayAnimIdx++;

		if ( null != ChangeCallback )
			ChangeCallback(CurRelayAnim);
	}

	private void SetInvincible(bool invincible)
	{
		if ( Owner is MonsterAI )
		{
			MonsterAI MonAI = Owner as MonsterAI;
			MonAI.SetInvincible( invincible );
			MonAI.SetHideHP( invincible );
		}
	}

	private void SetCurRelayAnim()
	{
		if ( CurRelayAnimIdx < RelayAnims.Length )
		{
			CurRelayAnim = RelayAnims[CurRelayAnimIdx];
		}
		else
		{
			CurRelayAnim = null;
		}
	}
	
	private Player GetPlayer()
	{
		return PlayerController.GetInstance().GetActivePlayer();
	}
}

#endregion

#region SKILL_687

// 두개 있는 Damager 중 trun 해야 하는 것을 지정해준다.
public class MultiSpecialDamager : MonoBehaviour
{
	public SpecialDamager[] DamagerList;
	private bool UpdateList;
	
	public SpecialDamager FindDamager( Animation anim )
	{
		// Returns the first damager whose IsEqual accepts the animation, or null if none does.
		for ( int i = 0; i < DamagerList.Length; ++i )
		{
			if ( DamagerList[i].IsEqual(anim) )
			{
				return DamagerList[i];
			}
		}
		return null;
	}

	public void Reset()
	{
		// Defers the actual reset to the next Update. In the editor, Unity also calls a
		// MonoBehaviour's Reset when the component is added or reset.
		UpdateList = true;
	}
	
	void Update()
	{
		if ( UpdateList )
		{
			for( int i = 0; i < DamagerList.Length; ++i ) 
			{
				DamagerList[i].Reset();
			}

			UpdateList = false;
		}
	}
}

#endregion
