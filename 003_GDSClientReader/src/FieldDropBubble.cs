/*
 * Shows a floating text bubble pinned to a world point. Initialize stores the text and the point
 * and starts one-second ease-out fades of both labels to zero alpha. Start, and then every Update,
 * projects the point through the main camera into viewport space and back out through the camera
 * that renders this object's layer. Awake caches the labels, so it must run before Initialize is
 * called.
 */
using UnityEngine;

public class FieldDropBubble : MonoBehaviour {
	private Vector3 vWorldPos = Vector3.zero;

	UILabel Label;
	UILabel LabelTag;
	// Use this for initialization
	void Awake () {
		Label = transform.FindChild("Amount").GetComponent<UILabel>(); Label.text = string.Empty;
		LabelTag = transform.FindChild("Label").GetComponent<UILabel>();
	}

	void Start () {
		int CacheLayer			= gameObject.layer;    
		Vector3 vWorldPosition	= Camera.main.WorldToViewportPoint(vWorldPos);
		// Dropping z places the bubble on the UI camera's own plane instead of at the target's
		// depth from the main camera.
		vWorldPosition.z		= 0.0f;
		
		Vector3 target_position	= NGUITools.FindCameraForLayer(CacheLayer).ViewportToWorldPoint(vWorldPosition);
		transform.position		= target_position;
	}
	void Update() {
        if (Camera.main == null) { return; }
		int CacheLayer			= gameObject.layer;    
		Vector3 vWorldPosition	= Camera.main.WorldToViewportPoint(vWorldPos);
		vWorldPosition.z		= 0.0f;
		
		Vector3 target_position	= NGUITools.FindCameraForLayer(CacheLayer).ViewportToWorldPoint(vWorldPosition);
		transform.position		= target_position;		
	}
	public void Initialize(string msg, Vector3 vWorldPos ){	
		Label.text = msg;
		Label.alpha = 1.0f;
		TweenAlpha alpha1 = TweenAlpha.Begin(Label.gameObject,1,0);
		alpha1.method = UITweener.Method.EaseOut;
		
		LabelTag.alpha = 1.0f;
		TweenAlpha alpha2 = TweenAlpha.Begin(LabelTag.gameObject,1,0);
		alpha2.method = UITweener.Method.EaseOut;

		// Until Initialize runs, vWorldPos stays at the world origin.
		this.vWorldPos = vWorldPos;
		

	}
}
