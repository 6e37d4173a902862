/*
 * Adds the developer console and each cheat component to its own object at start. Reset is relayed
 * to every CheatBase on the object and its children, and ability-power calls are forwarded to the
 * CheatPlayerAbility component.
 */
using UnityEngine;

//
//	치트키를 관리 한다
//
public class CheatManager : MonoSingleton<CheatManager>
{
	void Start()
    {
		gameObject.AddComponent<DevConsole.Console>();
		gameObject.AddComponent<CheatCommon>();
		gameObject.AddComponent<CheatItem>();
        gameObject.AddComponent<CheatPlayerAbility>();
		gameObject.AddComponent<CheatAutoCombat>();
        gameObject.AddComponent<CheatMail>();
        gameObject.AddComponent<CheatChallenge>();
        gameObject.AddComponent<CheatUI>();
		gameObject.AddComponent<CheatDebug>();
		gameObject.AddComponent<CheatUpdate>();
	}

	public void Reset()
	{
		CheatBase[] cheatComponents = gameObject.GetComponentsInChildren<CheatBase>();
		foreach( CheatBase cheatComponent in cheatComponents )
		{
			cheatComponent.Reset();
		}
	}

    void Update()
    {
        if (ClientNetworkManager.GetInstance() != null &&  ClientNetworkManager.GetInstance().UserGrade == ClientNetworkManager.EnumAuthGrade.eAuthGrade_GM)
        {
			Touch[] touches = Input.touches;
			// For GM-grade users, the console toggles when a fourth finger touches down while at
			// least four touches are active.
			if( touches.Length > 3 && TouchPhase.Began == touches[3].phase )
			{
				DevConsole.Console.ToogleDevConsole();
			}
        }
    }

	public bool IsApplyCheatAbilityPower()
	{
        // Without a CheatPlayerAbility component this reports false, and ApplyPlayerAbilityPower
        // does nothing.
        CheatPlayerAbility cpb = GetComponent<CheatPlayerAbility>();
        if (null == cpb)
            return false;

        return cpb.bCheat;
	}

	public void ApplyPlayerAbilityPower()
	{
		CheatPlayerAbility cpb = GetComponent<CheatPlayerAbility>();
		if (null == cpb)
			return;
		
		cpb.ApplyPlayerAbilityPower();
	}
}
