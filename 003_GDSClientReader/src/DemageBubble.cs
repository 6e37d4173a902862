/*
 * Shows a floating damage number on a UI layer. Initialize stores the amount and owner, writes the
 * label, picks a world anchor above the owner and restarts any child tweens. Start and Update then
 * keep projecting that anchor through the main camera into the camera that draws this object's
 * layer.
 */
using UnityEngine;

public class DemageBubble : MonoBehaviour {
	
	public float Duration = 1.5f;
	public float ColHeightRatio = 0.8f;
	public bool PlayerDmg;

	private float Demage;
	private UILabel Label;
	private Transform OwnerTr;
	private float OwnerColiderHeight;
    private Vector3 vWorldPos = Vector3.zero;

	void Start() {
		// Start and Update do nothing until Initialize has set an owner. Unity's bool check also
		// treats a destroyed owner as missing.
		if (!OwnerTr)
			return;
		
		Label = GetComponentInChildren<UILabel>();
		if (PlayerDmg == false)
			Label.text = string.Format("{0}", (int)Demage);
		else
			Label.text = string.Format("-{0}", (int)Demage);

        int layer = gameObject.layer;
        Vector3 vPos = (Camera.main == null) ? Vector3.zero : Camera.main.WorldToViewportPoint(vWorldPos);
        // The depth is dropped so that only the viewport x and y carry over to the UI camera.
        vPos.z = 0.0f;

        Vector3 vNewPosition = NGUITools.FindCameraForLayer(layer).ViewportToWorldPoint(vPos);
        transform.position = vNewPosition;
	}
	
	void Update() {
		if (!OwnerTr)
			return;
		
		if (!Camera.main)
			return;

        int layer = gameObject.layer;
        // The anchor is fixed in Initialize, so the bubble follows main camera motion but not
        // later owner motion.
        Vector3 vPos = Camera.main.WorldToViewportPoint(vWorldPos);
        vPos.z = 0.0f;

        Vector3 vNewPosition = NGUITools.FindCameraForLayer(layer).ViewportToWorldPoint(vPos);
        transform.position = vNewPosition;
	}
	
	public void Initialize(float demage, Transform owner_tr, float colider_height, float colider_r) {
		Demage = demage;
		OwnerTr = owner_tr;

		Label = GetComponentInChildren<UILabel>();
		// The cast truncates: a damage of 12.9 shows "12", or "-12" when PlayerDmg is set.
		if (PlayerDmg == false)
			Label.text = string.Format("{0}", (int)Demage);
		else
			Label.text = string.Format("-{0}", (int)Demage);

		OwnerColiderHeight = colider_height;

        // For example, a collider height of 2 and a ratio of 0.8 put the anchor 1.6 above the
        // owner, plus a random offset of up to colider_r.
        vWorldPos = OwnerTr.position + (Vector3.up * OwnerColiderHeight * ColHeightRatio) + (Random.insideUnitSphere * colider_r);

        int layer = gameObject.layer; 
        Vector3 vPos = (Camera.main == null) ? Vector3.zero : Camera.main.WorldToViewportPoint(vWorldPos);
        vPos.z = 0.0f;

        Vector3 vNewPosition = NGUITools.FindCameraForLayer(layer).ViewportToWorldPoint(vPos);
        transform.position = vNewPosition;
		
		transform.localScale = Vector3.one;
		
		TweenScale tweenScale = GetComponentInChildren<TweenScale>();
		// Each tween is reset before it plays, so every Initialize replays the animation from the
		// start.
		if (tweenScale) {
			tweenScale.ResetToBeginning();
			tweenScale.Play(true);
		}
		
		TweenAlpha tweenAlpha = GetComponentInChildren<TweenAlpha>();
		if (tweenAlpha) {
			tweenAlpha.ResetToBeginning();
			tweenAlpha.Play(true);
		}
		
		TweenPosition tweenPosition = GetComponentInChildren<TweenPosition>();
		if (tweenPosition) {
			tweenPosition.ResetToBeginning();
			tweenPosition.Play(true);
		}
	}
}
