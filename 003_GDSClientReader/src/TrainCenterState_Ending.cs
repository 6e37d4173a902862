/*
 * Final training-center state. On entry it reads the success flag that the Succeed or Failed state
 * left in the machine, finds or creates the result window under the combat UI, and shows that
 * result. On exit the window is destroyed, so the next run starts without it.
 */
using UnityEngine;

public class TrainCenterState_Ending<T> : NormalState_Base<T>
{
	private  UI_Window_TrainCenter_Result UIResult;
	private  bool Succeed;
	
	public TrainCenterState_Ending(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_TrainCenter_Ending;
	}
	
	
	public override void OnEnter()
	{
		base.OnEnter();
		// Depends on the previous state's OnExit having called SetNextStateParam_Bool before this
		// OnEnter runs.
		Succeed = base._Machine.NextStateParam_bool;	
		
		ShowResult();
	}
	public override void OnExit()
	{
		base.OnExit();		
		// Nulling the reference makes any later exit skip the destroy.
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
		
		// Reuses a child named PVPResult if one exists; otherwise the result prefab is
		// instantiated.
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
		// Instantiated at the origin, then parented under root only when root is non-null.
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
