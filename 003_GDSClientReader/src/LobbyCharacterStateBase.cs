/*
 * Base for lobby character animation states: each state keeps its owner and its own
 * StateEffectAndSound, and subclasses override the enter, update and exit hooks.
 */
using UnityEngine;

public class LobbyCharacterStateBase
{
	public enum StateID {
		None = 0,
		
		Create_Stand,
		Create_StandToFocus,
		Create_Focus,
		
		Lobby_Main_Stand,
		Lobby_Main_Sit,
		
		Lobby_Main_StandToInventory,
		Lobby_Main_Inventory,
	}
	
	public LobbyCharacterStateBase.StateID State
	{
		get;
		protected set;
	}
	
	public LobbyCharacterStateBase(LobbyCharacterBase owner)
	{
		_Owner = owner;

		_StateEffectAndSound = new StateEffectAndSound(_Owner);
	}
	
	public virtual void OnEnter()
	{

	}
	
	public virtual void OnUpdate()
	{

	}
	
	public virtual void OnExit()
	{

	}

	/// <summary>
	/// Only the normalized animation time is passed on to the effect and sound processor.
	/// </summary>
	protected void ProcessAnimEvent(float anitime, float MovingSpeedAdjustFactor = 1.0f)
	{
		ProcessAnimEffectAndSound(anitime);
	}
	
	protected void ProcessAnimEffectAndSound(float anitime)
	{
		if (_StateEffectAndSound != null) {
			_StateEffectAndSound.Process(anitime);
		}
	}

	protected StateEffectAndSound _StateEffectAndSound;
	protected LobbyCharacterBase _Owner;
}
