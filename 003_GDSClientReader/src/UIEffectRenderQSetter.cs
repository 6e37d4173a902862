/*
 * Keeps the render queue of an effect's child materials matched to a UI widget's draw call, either
 * equal to it or one above it. In the Parent modes the widget is the nearest ancestor UIWidget, in
 * the Target modes it is TargetWidget, and in Custom RenderQ is used as set. When the widget or
 * its draw call is not ready, Init sets WaitForActiveTarget and LateUpdate retries every frame.
 * Otherwise LateUpdate re-runs Init whenever the draw call's queue drifts.
 */
using UnityEngine;

public class UIEffectRenderQSetter : MonoBehaviour
{
	public int RenderQ;
	
	public UIWidget TargetWidget;
	
	public enum SettingType
	{
		SameParent,
		OverParent,
		SameTarget,
		OverTarget,
		Custom,
	}
	
	public SettingType type = SettingType.OverParent;
	
	bool WaitForActiveTarget = false;
	
	void OnEnable()
	{
		WaitForActiveTarget = false;
		Init();
	}
	
	void LateUpdate()
	{
		if(WaitForActiveTarget)
		{
			Init();
			return;
		}
		
		Update_RenderQ();
	}
	void Update_RenderQ()
	{
		if(TargetWidget == null || TargetWidget.drawCall == null)
			return;
		
		switch(type)
		{
		case SettingType.SameParent:
		case SettingType.SameTarget:
			if(TargetWidget.drawCall.renderQueue != RenderQ)
				Init();
			break;
		case SettingType.OverParent:
		case SettingType.OverTarget:
			if(TargetWidget.drawCall.renderQueue+1 != RenderQ)
				Init();
			break;
		}
	}
	
	public void Init()
	{
		switch(type)
		{
		case SettingType.OverParent:
			
			UIWidget widget = null;
			// The loop increment reads the current parent's UIWidget before stepping up, so the
			// search starts at the direct parent and stops at the first ancestor that has one.
			for(Transform parentT = transform.parent;
				parentT != null && widget == null;
				widget = parentT.GetComponent<UIWidget>(), parentT = parentT.parent)
			{}
			TargetWidget = widget;
			
			if(widget == null || widget.drawCall == null)
			{
				WaitForActiveTarget = true;
				return;
			}
			
			// For example, a widget queue of 3000 gives 3001.
			RenderQ = widget.drawCall.renderQueue+1;
			WaitForActiveTarget = false;
			break;
		case SettingType.SameParent:
			TargetWidget = null;
			for(Transform parentT = transform.parent;
				parentT != null && TargetWidget == null;
				parentT = parentT.parent)
			{
				TargetWidget = parentT.GetComponent<UIWidget>();
			}
			
			if(TargetWidget == null || TargetWidget.drawCall == null)
			{
				WaitForActiveTarget = true;
				return;
			}
			
			RenderQ = TargetWidget.drawCall.renderQueue;
			WaitForActiveTarget = false;
			break;
		case SettingType.SameTarget:
			if(TargetWidget == null)
				return;
			
			if(TargetWidget.drawCall == null
				|| TargetWidget.drawCall.renderQueue == 0
				|| !TargetWidget.enabled
				|| !TargetWidget.gameObject.activeInHierarchy)
			{
				WaitForActiveTarget = true;
				return;
			}
			
			RenderQ = TargetWidget.drawCall.renderQueue;
			WaitForActiveTarget = false;
			break;
		case SettingType.OverTarget:
			if(TargetWidget == null)
				return;
			
			if(TargetWidget.drawCall == null
				|| TargetWidget.drawCall.renderQueue == 0
				|| !TargetWidget.enabled
				|| !TargetWidget.gameObject.activeInHierarchy)
			{
				WaitForActiveTarget = true;
				return;
			}
			
			RenderQ = TargetWidget.drawCall.renderQueue+1;
			WaitForActiveTarget = false;
			break;
		}
		
		// Includes inactive children; every material of every renderer gets the queue.
		Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
		foreach(Renderer renderer in renderers)
		{
			foreach(var mtl in renderer.materials)
			{
				mtl.renderQueue = RenderQ;
			}
		}
	}
}
