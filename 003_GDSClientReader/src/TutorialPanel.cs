/*
 * Drives an NGUI tutorial overlay that either highlights one UI object or covers the whole UI.
 * AttechObj only records the target. The work happens in LateUpdate through Update_AttechObj,
 * which reparents the target under the tutorial panel, adds the panel's depth to every child
 * widget and panel, turns off drag scrolling and shows the back cover and an optional focus
 * marker. Release reverses each of these changes, subtracts the same depth and puts the panel back
 * under the TutorialController. Attaching and blocking both call Release first, so only one object
 * is highlighted at a time.
 */
using UnityEngine;

public class TutorialPanel : MonoBehaviour
{
	/// <summary>
	/// Reports whether the step or skip label is currently visible in the hierarchy.
	/// </summary>
	public bool IsSkipOn()
	{
		return label_Step.gameObject.activeInHierarchy;	
	}

	public Transform tr_Atteched { get; private set; }

	int DefaultPanelDepth;

	[SerializeField]UIPanel uiPanel;

	[SerializeField]UIWidget tex_Back;
	[SerializeField]UIWidget tex_Front;

	[SerializeField]GameObject go_Focus;
	[SerializeField]UILabel label_Step;

	/// <summary>
	/// The first SoftClip panel found among the attached object's ancestors, or null. Release uses
	/// it to pick the matching way to undo the reparenting.
	/// </summary>
	UIPanel uiPanel_Clipping_AttechGo;

	/// <summary>
	/// Original parent of the attached object, saved only in the clipping case so that Release can
	/// put the object back.
	/// </summary>
	Transform tr_AttechedParent;

	bool bUpdateAttechObj = false;
	bool bFocus = false;


	void Awake()
	{
		// The panel's depth is captured before any attach, and Release restores it.
		DefaultPanelDepth = uiPanel.depth;

		// The back cover sits at depth -1, below the raised target, and the front cover at 10000,
		// above almost everything.
		tex_Back.depth = -1;
		tex_Front.depth = 10000;
	}

	void LateUpdate()
	{
		Update_AttechObj();
	}

	public void BlockFrontAllUI()
	{
		// If the front cover is already showing, the call does nothing, so repeated calls don't
		// release and rebuild the panel.
		if(tex_Front.gameObject.activeInHierarchy)
			return;

		Release();

		// The main UI root is found by its GameObject name. If it is missing, the panel stays
		// released.
		GameObject _mainUIRoot = GameObject.Find("UI Root(Clone)");
		if(_mainUIRoot == null)
			return;
		
		uiPanel.transform.parent = _mainUIRoot.transform;
		uiPanel.transform.localPosition = Vector3.zero;
		uiPanel.transform.localScale = Vector3.one;
		uiPanel.transform.localRotation = Quaternion.identity;

		uiPanel.gameObject.SetActive(true);

		tex_Front.gameObject.SetActive(true);
		tex_Back.gameObject.SetActive(false);
	}

	public void AttechObj(GameObject _obj, bool _bFocus)
	{
		Release();
		
		if(_obj == null)
			return;
		
		tr_Atteched = _obj.transform;
		// Reparenting is deferred to the next LateUpdate.
		bUpdateAttechObj = true;
		bFocus = _bFocus;
	}

	public void SetActiveTutorialStepGroup(int stepNum)
	{
		if(label_Step == null)
			return;

		// Example with LastStepGroup 5: stepNum 3 gives "3/5 " followed by the skip text, while
		// stepNum 6 or -1 gives the skip text alone.
		int _laststepGroup = GameDB.GetInstance().FindConstance("LastStepGroup");

		if(stepNum < 0 || _laststepGroup < stepNum)
		{
			label_Step.text = Localization.Get("BTN_TUTO_SKIP");
			return;
		}

		label_Step.text = string.Format("{0}/{1} {2}", stepNum, _laststepGroup, Localization.Get("BTN_TUTO_SKIP"));
	}

	public void Update_AttechObj()
	{
		if(!bUpdateAttechObj)
			return;
		
		// The flag is cleared first, so each attach is applied only once.
		bUpdateAttechObj = false;

		UIRoot _atteched_UIRoot = tr_Atteched.GetComponentInParent<UIRoot>();
		uiPanel.transform.parent = _atteched_UIRoot.transform;
		uiPanel.transform.localPosition = Vector3.zero;
		uiPanel.transform.localScale = Vector3.one;
		uiPanel.transform.localRotation = Quaternion.identity;
		
		//Clipping검색
		UIPanel[] _atteched_Parents_UIPanels = tr_Atteched.GetComponentsInParent<UIPanel>();
		uiPanel_Clipping_AttechGo = null;
		foreach (UIPanel _parent_UIPanel in _atteched_Parents_UIPanels) 
		{
			if(_parent_UIPanel.clipping != UIDrawCall.Clipping.SoftClip)
				continue;
			uiPanel_Clipping_AttechGo = _parent_UIPanel;
			break;
		}
		
		//////////////////////////////////계층////////////////////////////////////
		//부모가 클리핑 이면 클리핑의부모를 밀어서 올라오게
		//////////////////////////////////////////////////////////////////////////
		if (uiPanel_Clipping_AttechGo != null)
		{
			// In the clipping case, both the target and the clipping panel become children of the
			// tutorial panel, which takes the clipping panel's place under its parent.
			tr_AttechedParent = tr_Atteched.transform.parent;
			tr_Atteched.transform.parent = uiPanel.transform;
			uiPanel.transform.parent = uiPanel_Clipping_AttechGo.transform.parent;
			uiPanel_Clipping_AttechGo.transform.parent = uiPanel.transform;
		}
		else
		{
			//////////////////////////////////계층////////////////////////////////////
			//올라가면서 밀려나는 계층 재배치
			//////////////////////////////////////////////////////////////////////////
			uiPanel.transform.parent = tr_Atteched.transform.parent;
			tr_Atteched.transform.parent = uiPanel.transform;
		}


        UIWidget[] _atteched_C_UIWidgets = tr_Atteched.GetComponentsInChildren<UIWidget>(true);
        foreach (UIWidget _c_uiWidget in _atteched_C_UIWidgets)
        {
            // Depths are offset by the panel depth so the target draws above the back cover.
            // Release subtracts uiPanel.depth again, so that depth must be the same value at both
            // times.
            _c_uiWidget.depth += uiPanel.depth;
        }

        UIPanel[] _atteched_C_UIPanels = tr_Atteched.GetComponentsInChildren<UIPanel>(true);
        foreach (UIPanel _c_uiPanel in _atteched_C_UIPanels)
        {
            _c_uiPanel.depth += uiPanel.depth;
        }

        UIDragScrollView[] _atteched_UIDragScrollViews = tr_Atteched.GetComponentsInChildren<UIDragScrollView>(true);
        foreach (UIDragScrollView _dragScrollView in _atteched_UIDragScrollViews)
        {
			// Drag scrolling is disabled so the highlighted item cannot be scrolled away while it
			// is attached.
			_dragScrollView.enabled = false;
		}
		
		go_Focus.SetActive(bFocus);
		
		if (bFocus)
		{
			Vector3 _atteched_Pos = tr_Atteched.transform.localPosition;
			
			go_Focus.transform.localPosition = _atteched_Pos;
			go_Focus.transform.localRotation = Quaternion.identity;
			
			// Example with activeHeight 720: a target below y = -180 gets a focus marker rotated
			// 90 degrees, turned by -90 if the target is on the right (x > 0) and by +90
			// otherwise.
			if (_atteched_Pos.y < -(_atteched_UIRoot.activeHeight * 0.25f))
				go_Focus.transform.localRotation = Quaternion.AngleAxis(_atteched_Pos.x > 0 ? -90 : 90, Vector3.forward);
		}

		uiPanel.gameObject.SetActive(true);

       	tex_Back.gameObject.SetActive(true);
    }

	public void Release()
	{
		uiPanel.gameObject.SetActive(false);
		// The depth is restored before the subtraction below, which reads uiPanel.depth.
		uiPanel.depth = DefaultPanelDepth;

		tex_Front.gameObject.SetActive(false);
		tex_Back.gameObject.SetActive(false);
		go_Focus.SetActive(false);

		// An attach that LateUpdate has not applied yet has nothing to undo.
		if(bUpdateAttechObj)
		{
			bUpdateAttechObj = false;
			tr_Atteched = null;
		}

		if(tr_Atteched != null)
		{
			if(uiPanel_Clipping_AttechGo != null)
			{
				// The target goes back to its saved parent. The clipping panel returns to the
				// tutorial panel's parent, which is the place the clipping panel held before.
				tr_Atteched.transform.parent = tr_AttechedParent;
				uiPanel_Clipping_AttechGo.transform.parent = uiPanel.transform.parent;
			}
			else
			{
				// In the non-clipping case the tutorial panel was placed under the target's
				// original parent, so that parent is used again here.
				tr_Atteched.transform.parent = uiPanel.transform.parent;
			}

			UIWidget[] _atteched_C_UIWidgets = tr_Atteched.GetComponentsInChildren<UIWidget>(true);
			if(_atteched_C_UIWidgets != null && _atteched_C_UIWidgets.Length > 0)
			{
				foreach(UIWidget _c_uiWidget in _atteched_C_UIWidgets)
				{
					_c_uiWidget.depth -= uiPanel.depth;
				}
			}
			
			UIPanel[] _atteched_C_UIPanels = tr_Atteched.GetComponentsInChildren<UIPanel>(true);
			if(_atteched_C_UIPanels != null && _atteched_C_UIPanels.Length > 0)
			{
				foreach(UIPanel _c_uiPanel in _atteched_C_UIPanels)
				{
					_c_uiPanel.depth -= uiPanel.depth;
				}
			}
			
			UIDragScrollView[] _atteched_UIDragScrollViews = tr_Atteched.GetComponentsInChildren<UIDragScrollView>(true);
			if(_atteched_UIDragScrollViews != null && _atteched_UIDragScrollViews.Length > 0)
			{
				foreach (UIDragScrollView _dragScrollView in _atteched_UIDragScrollViews)
				{
					_dragScrollView.enabled = true;
				}
			}
			
			tr_Atteched = null;
			tr_AttechedParent = null;
			uiPanel_Clipping_AttechGo = null;
		}

		if(label_Step != null)
			label_Step.text = "SKIP";
		
		// The panel is parked under the TutorialController, which takes it out of whatever UI root
		// it was attached to.
		uiPanel.transform.parent = TutorialController.GetInstance().transform;
    }
}
