/*
 * Init links a PlayerAdapter to this component, marks it as a network player whose enemies are
 * players, and rejects null.
 */
using UnityEngine;

public class NetPlayer : MonoBehaviour
{
	private PlayerAdapter OwnerPlayer;

	public bool Init(PlayerAdapter adp)
	{
		if(adp != null)
		{
			OwnerPlayer = adp;
			OwnerPlayer.SetBeatableType(BeatableType.Beatable_NetPlayer);
			OwnerPlayer.SetEnemyFlags(BeatableType.Beatable_Player);
			return true;
		}
		return false;
	}
}
