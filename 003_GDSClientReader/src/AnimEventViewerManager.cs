/*
 * Freezes a character for viewing: finds the first child CharacterController, stores its object as
 * the static target ToolCamera orbits, disables its collider, and turns off any child MonsterAI,
 * Player and PlayerInput components.
 */
using UnityEngine;

public class AnimEventViewerManager : MonoBehaviour
{
	private static GameObject _target;
	public string TestAnimation;
	public Vector2 scrollPosition = Vector2.zero;

	void Start()
	{
		CharacterController target = GetComponentInChildren<CharacterController>();
		if(target)
		{
			_target = target.gameObject;
			target.collider.enabled = false;
		}

		MonsterAI ai = GetComponentInChildren<MonsterAI>();
		if(ai)
			ai.enabled = false;

		Player player = GetComponentInChildren<Player>();
		if(player)
			player.enabled = false;

		PlayerInput input = GetComponentInChildren<PlayerInput>();
		if(input)
			input.enabled = false;
	}

	void Update()
	{
	}

	public static GameObject GetTarget()
	{
		return _target;
	}
}
