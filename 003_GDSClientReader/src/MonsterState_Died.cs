/*
 * Ends a monster's death: it disables the character controller, clears the owner, starts a
 * dissolve shader on the owner's main skinned mesh, and removes the monster through RemoveMe once
 * DeleteTime seconds have passed.
 */
using UnityEngine;

public class MonsterState_Died : MonsterState_Base
{
	private Color _TransitionColor = Color.white;
	
	private const float DeleteTime = 3.0f;
	private const string DissolveRes = "Program/Shader/MonsterDissolve";


	/// <summary>
	/// Reset in OnEnter so that every entry gets the full DeleteTime countdown.
	/// </summary>
	private float _RemainTime = DeleteTime;

	public MonsterState_Died(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_Died;
	}

	public override void OnEnter()
	{
		_Owner.SetActive_CharCtrl(false);

		_RemainTime = DeleteTime;
		_Owner.DestroyClear();

		CreateDissolveShader();
		base.OnEnter(); 
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();

		_RemainTime -= Time.deltaTime;

		if (_RemainTime < 0.0f)
		{
			_Owner.RemoveMe();
		}
	}

	private void CreateDissolveShader()
	{
		// Owners with a trigger skip the dissolve and are simply removed when the timer ends.
		if (false == _Owner.HasTrigger())
		{
			// The mesh child is found by the owner's name cut at the first '('; for example,
			// Goblin(Clone) looks up the child Goblin.
			string[] names = _Owner.name.Split('(');
			Transform tf = _Owner.transform.FindChild(names[0]);

			if (null != tf)
			{
				SkinnedMeshRenderer smr = tf.GetComponent<SkinnedMeshRenderer>();

				if (null != smr)
				{
					MonsterDissolve monsterDiss = (Object.Instantiate(Resources.Load<MonsterDissolve>(DissolveRes)) as MonsterDissolve);
					monsterDiss.transform.parent = _Owner.transform;
					monsterDiss.transform.position = Vector3.zero;

					if (null != monsterDiss)
					{
						monsterDiss.StartDissolve(smr.materials);
					}
				}
			}
		}

	}
}
