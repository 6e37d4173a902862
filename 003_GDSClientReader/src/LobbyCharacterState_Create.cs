/*
 * Character-creation animation states. Stand and Focus loop their clips, while StandToFocus plays
 * its clip once, drives timed effects and sounds from its progress, and then switches the owner to
 * Create_Focus.
 */
using UnityEngine;

#region state
public class LobbyCharacterState_CreateFocus : LobbyCharacterStateBase
{
	public LobbyCharacterState_CreateFocus(LobbyCharacterBase owner) : base(owner)
	{
		State = LobbyCharacterStateBase.StateID.Create_Focus;
	}

	public override void OnEnter()
	{
		string aniname = _Owner.GetStateAnim (LobbyCharacterStateBase.StateID.Create_Focus);
		
		// Skips the replay when the clip is already running, so re-entering the state does not
		// restart the loop.
		if (!string.IsNullOrEmpty(aniname) &&
		    !_Owner.animation.IsPlaying(aniname))
		{
			_Owner.animation[aniname].wrapMode = WrapMode.Loop;
			_Owner.animation.Play(aniname);	
		}
	}
}

public class LobbyCharacterState_CreateStand : LobbyCharacterStateBase
{
	public LobbyCharacterState_CreateStand(LobbyCharacterBase owner) : base(owner)
	{
		State = StateID.Create_Stand;
	}
	
	public override void OnEnter()
	{
		string aniname = _Owner.GetStateAnim(StateID.Create_Stand);
		if (!string.IsNullOrEmpty(aniname))
		{
			_Owner.animation[aniname].wrapMode = WrapMode.Loop;
			_Owner.animation.Play(aniname);	
		}
	}
	
	public override void OnUpdate()
	{
		
	}
	
	public override void OnExit()
	{
		
	}
}
public class LobbyCharacterState_CreateStandToFocus : LobbyCharacterStateBase
{
	string aniname;
	public LobbyCharacterState_CreateStandToFocus(LobbyCharacterBase owner) : base(owner)
	{
		State = StateID.Create_StandToFocus;
		
		// The clip name is fetched once, at construction, so the owner must already answer
		// GetStateAnim by then.
		aniname = _Owner.GetStateAnim(StateID.Create_StandToFocus);
	}

	public override void OnEnter()
	{
		if (!string.IsNullOrEmpty(aniname) &&
		    !_Owner.animation.IsPlaying(aniname))
		{
			_Owner.animation[aniname].wrapMode = WrapMode.Once;
			_Owner.animation.Play(aniname);

			// Sets up effects and sounds for this clip before OnUpdate starts feeding its
			// progress.
			_StateEffectAndSound.Prepare(aniname, false);
		}
	}
	
	public override void OnUpdate()
	{
		// When the one-shot clip stops, the state hands over to Create_Focus.
		if (!_Owner.animation.IsPlaying(aniname))
		{
			_Owner.ChangeState(StateID.Create_Focus);
			return;
		}
		// normalizedTime runs from 0 to 1 over one play of the clip.
		float anitime = _Owner.animation[aniname].normalizedTime;
			
		ProcessAnimEvent(anitime);
	}
	
	public override void OnExit()
	{
		
	}
}
#endregion state
