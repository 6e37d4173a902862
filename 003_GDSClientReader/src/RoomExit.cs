/*
 * Acts as a room's exit trigger that advances the game to the next round once it is armed.
 * Activate waits one second, spawns the optional effect and arms the trigger. After that, the
 * active player either entering the collider or already standing within 2 units calls
 * GoToNextRound, which disarms the trigger and destroys the effect after 2 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RoomExit : MonoBehaviour
{
	public GameObject	EffectPrefab;

	bool				bActive = false;
	GameObject			EffectInstnace = null;
	float				_ActivateDelayTime = 0.0f;
	bool				_bRequestActivate = false;

	void Awake()
	{
		gameObject.layer = LayerMask.NameToLayer( "AreaTrigger" );

	}

	void	OnTriggerEnter( Collider other )
	{
		if( bActive == true && IsPlayer( other ) == true )
		{
			GoToNextRound();
		}
	}

	public	void	Activate()
	{
		StartCoroutine( _Activate() );
	}

	void	GoToNextRound()
	{
		GameController.GetInstance().GoNextRound();

		if( EffectInstnace != null )
		{
			Destroy( EffectInstnace , 2.0f );
		}
		
		bActive = false;
	}

	IEnumerator _Activate()
	{
		yield return new WaitForSeconds( 1.0f );
		
		if( EffectPrefab != null )
		{
			EffectInstnace = Instantiate( EffectPrefab , transform.position , transform.rotation ) as GameObject;
		}

		bActive = true;
		
		_bRequestActivate = false;

		// The player may already be inside the trigger when it arms, and OnTriggerEnter would not
		// fire again, so distance is checked once here.
		if( CheckTriggerEnter() )
		{
			GoToNextRound();
		}
	}

	bool	CheckTriggerEnter()
	{
		Player mePlayer = PlayerController.GetInstance().GetActivePlayer();

		if( mePlayer != null )
		{
			return Vector3.Distance( mePlayer.GetCurrentPosition() , transform.position ) < 2.0f;
		}
		return false;
	}

	bool	IsPlayer( Collider col )
	{
		Player mePlayer = PlayerController.GetInstance().GetActivePlayer();
		if( mePlayer != null && mePlayer.GetUnitObj() == col.gameObject )
		{
			return true;
		}
		return false;
	}
}
