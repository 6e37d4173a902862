/*
 * Last PvP state. It resets auto combat, reads the success flag that the Succeed or Failed state
 * stored on exit, and shows it in a result window, either found under the combat UI as PVPResult
 * or created from the prefab. OnExit destroys that window and drops the reference.
 */
using UnityEngine;

public class TrainCenter_PvPState_Ending<T> : NormalState_Base<T>
{
	private  UI_Window_TrainCenter_Result UIResult;
	private  bool Succeed;
	
	public TrainCenter_PvPState_Ending(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_TrainCenter_PvP_Ending;
	}
	
	
	public override void OnEnter()
	{
		base.OnEnter();
		// Auto combat, toggled in Running for the opponent unit, is reset as soon as this state is
		// entered.
		MonoSingleton<AutoCombatManager>.instance.Reset();
		
		// Must be read after the previous state's OnExit has stored the flag.
		Succeed = base._Machine.NextStateParam_bool;		
		ShowResult();
	}
	public override void OnExit()
	{
		base.OnExit();
		if ( null != UIResult )
		{
			Object.Destroy(UIResult.gameObject) ;
			UIResult = null;
		}
	}
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
	
	private void ShowResult()
	{
		CombatUIManager combatUIManager = MonoSingleton<UI_Manager>.instance.LoadCombatUI();
		if(null == combatUIManager)
		{
			Debug.LogError("Error not found component.");
			return;
		}
		
		// Reuses an existing PVPResult child before falling back to instantiating the prefab.
		Transform UIObj = combatUIManager.gameObject.transform.FindChild("PVPResult");
		if(null == UIObj)
		{
			UIResult = CreatResultUI(combatUIManager.gameObject);
		}
		else
		{
			UIResult = UIObj.gameObject.GetComponent<UI_Window_TrainCenter_Result>();
		}
		
		if(null == UIResult)
		{
			Debug.LogError("Error not found component.");
			return;
		}
		
		UIResult.SetResult(Succeed);
	}
	
	private UI_Window_TrainCenter_Result CreatResultUI(GameObject root)
	{
		// Instantiated at the origin; parenting under root happens only when root is non-null.
		GameObject objUI = MonoBehaviour.Instantiate(Resources.Load("Program/UI/Combat/TrainCenter_Result"),Vector3.zero,Quaternion.identity) as GameObject;
		if(null == objUI)
		{
			Debug.LogError("Error couldn't load profab.");
			return null;
		}
		
		UI_Window_TrainCenter_Result resultUI = objUI.GetComponent<UI_Window_TrainCenter_Result>();
		if(null == resultUI)
		{
			Debug.LogError("Error not found component.");
			return null;
		}
		
		if(null != root)
			UI_Helper.UI_SetParent(ref root, ref objUI);
		return resultUI;
	}
}
