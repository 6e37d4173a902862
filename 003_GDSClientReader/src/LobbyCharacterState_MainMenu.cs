/*
 * Lobby main-menu animation states. Stand, Sit and Inventory loop their clips, and
 * StandToInventory plays its transition once and then moves the owner to Lobby_Main_Inventory.
 * Each state gets its clip name from the owner and skips a restart when that clip is already
 * playing.
 */
using UnityEngine;

#region state
public class LobbyCharacterState_LobbyMain_Inven : LobbyCharacterStateBase
{
	public LobbyCharacterState_LobbyMain_Inven(LobbyCharacterBase owner) : base(owner)
	{
		State = StateID.Lobby_Main_Inventory;
	}
	
	public override void OnEnter()
	{
		string aniname = _Owner.GetStateAnim(StateID.Lobby_Main_Inventory);
		
		if (!string.IsNullOrEmpty(aniname) &&
		    !_Owner.animation.IsPlaying(aniname))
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

public class LobbyCharacterState_LobbyMain_Sit : LobbyCharacterStateBase
{
	public LobbyCharacterState_LobbyMain_Sit(LobbyCharacterBase owner) : base(owner)
	{
		State = StateID.Lobby_Main_Sit;
	}
	
	public override void OnEnter()
	{
		string aniname = _Owner.GetStateAnim(StateID.Lobby_Main_Sit);
		
		if (!string.IsNullOrEmpty(aniname) &&
		    !_Owner.animation.IsPlaying(aniname))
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

public class LobbyCharacterState_LobbyMain_Stand : LobbyCharacterStateBase
{
	public LobbyCharacterState_LobbyMain_Stand(LobbyCharacterBase owner) : base(owner)
	{
		State = StateID.Lobby_Main_Stand;
	}
	
	public override void OnEnter()
	{
		string aniname = _Owner.GetStateAnim(StateID.Lobby_Main_Stand);
		if (!string.IsNullOrEmpty(aniname))
		{
			// Checks that the clip exists on the Animation component before indexing it; a missing
			// clip is logged instead of played.
			if( _Owner.animation.GetClip( aniname ) ) {
				if( !_Owner.animation.IsPlaying(aniname) ) {
					_Owner.animation[aniname].wrapMode = WrapMode.Loop;
					_Owner.animation.Play(aniname);	
				}
			}
			else {
				// 보유하고 있지 않은 장비 변경하여 데미지 준 애니메이션 실행되어 에러 발생
				Debug.LogError("Check!!!! " + aniname);
			}
		}			
	}
	
	public override void OnUpdate()
	{
		
	}
	
	public override void OnExit()
	{
		
	}
}

public class LobbyCharacterState_LobbyMainStandToInventory : LobbyCharacterStateBase
{
	string state_anim;

	public LobbyCharacterState_LobbyMainStandToInventory(LobbyCharacterBase owner) : base(owner)
	{
		State = StateID.Lobby_Main_StandToInventory;
	}
	
	public override void OnEnter()
	{
		// The clip name is read again on each entry, and OnUpdate checks that same name.
		state_anim = _Owner.GetStateAnim(StateID.Lobby_Main_StandToInventory);

		if (!string.IsNullOrEmpty(state_anim) &&
		    !_Owner.animation.IsPlaying(state_anim))
		{
			// Once wrap mode makes IsPlaying turn false at the clip's end, which is what OnUpdate
			// waits for.
			_Owner.animation[state_anim].wrapMode = WrapMode.Once;
			_Owner.animation.Play(state_anim);
		}
	}
	
	public override void OnUpdate()
	{
		// After the one-shot clip has stopped, the state switches to the looping inventory state.
		if (!_Owner.animation.IsPlaying(state_anim))
		{
			_Owner.ChangeState(StateID.Lobby_Main_Inventory);
			return;
		}
	}
	
	public override void OnExit()
	{

	}
}
#endregion state
