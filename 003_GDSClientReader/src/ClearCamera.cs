using UnityEngine;

/// <summary>
/// Slow-motion orbit camera: after SetParam, it rotates the camera vertically and horizontally
/// around the player and zooms toward it, timed in real seconds so the lowered timeScale does not
/// slow the motion.
/// </summary>
public class ClearCamera : MonoBehaviour {
	public float CamVerticalTime = 1.0f;   // vertical 움직이는 데 걸리는 시간
	public float CamVerticalAngle = 100;   // vertical 움직이는 각도
	public float CamVerticalDelayTime;   // vertical 움직이는 데 지연되는 시간

	public float CamHorizontalTime = 3.0f; // horizontal 움직이는 데 걸리는 시간
	public float CamHorizontalAngle = 30;  // horizontal 움직이는 각도
	public float CamHorizontalDelayTime; // horizontal 움직이는 데  지연되는 시간

	public float CamZoomTime;       // 줌 움직이는 데 걸리는 시간
	public float CamZoomDelta;   // 줌 움직이는 거리
	public float CamZoomDelayTime = 0.0f;   // 줌 움직이는 데 지연되는 시간

	public float GameMultipleTime = 0.1f; // 게임 속도

	public float CamLifetime = 5;         // 이 클래스의 Lifetime

	private Vector3 TargetPos = Vector3.zero; // 타겟 위치
	private float CurTimeScale = 1.0f;        // 원래 timeScale
	private float LastInterval;    // 이전 시간
	private float CurTime;         // 현재 시간
	private float CamVerticalCurTime;    // 현재 vertical 상태 시간
	private float CamHorizontalCurTime;  // 현재 horizontal 상태 시간
	private float CamZoomCurTime;  // 현재 줌 상태 시간

	private Vector3 CamVerticalAxis = Vector3.zero; // vertical의 축
	private Vector3 CamHorizontalAxis = Vector3.zero; // horizontal의 축

	private Player AttachPlayer;            // 타겟
	private Component AttachCamera;         // 움직이는 카메라

	/// <summary>
	/// Both targets must be set by SetParam before Start runs, otherwise the component removes
	/// itself without touching timeScale.
	/// </summary>
	private void Start()
	{
		if(null == AttachPlayer || null == AttachCamera)
		{
			SelfDestroy();
			return;
		}

		LastInterval = Time.realtimeSinceStartup;
		// Progress counters start at their delays, so each motion waits until CurTime passes its
		// delay.
		CamVerticalCurTime = CamVerticalDelayTime;
		CamHorizontalCurTime = CamHorizontalDelayTime;

		SetLifetimeAndGametime();
		SelfDestroy();
	}

	private void SetLifetimeAndGametime()
	{
        CurTimeScale = Time.timeScale;
		Time.timeScale = GameMultipleTime; // 전체 시간 흐리게
	}

	private void SelfDestroy()
	{
		// Destroy's delay runs in scaled time, so multiplying by the slow factor gives roughly
		// CamLifetime real seconds, e.g. 0.1 * 5 = 0.5 scaled seconds.
		Object.Destroy(this, GameMultipleTime * CamLifetime);
	}

	private void OnDestroy()
	{
        // Restores the timeScale saved in Start; if Start exited early, CurTimeScale stays at its
        // default of 1.
        Time.timeScale = CurTimeScale;
	}

	public void SetParam(Player player, Component cam, float height, Vector3 forward)
	{
		AttachPlayer = player;
		AttachCamera = cam;

		if (null != AttachPlayer)
		{		
			TargetPos = AttachPlayer.transform.position;
			TargetPos.y += height;
			
			CamHorizontalAxis = AttachPlayer.transform.up;
			// Vertical axis is perpendicular to both forward and the player's up, so this rotation
			// tilts the camera over the target.
			CamVerticalAxis = Vector3.Cross(forward, AttachPlayer.transform.up);
		}
	}

	private void LateUpdate()
	{
		if(null == AttachPlayer || null == AttachCamera)
			return;

		// Real elapsed time, unaffected by timeScale.
		CurTime += (Time.realtimeSinceStartup - LastInterval);
		// Durations below 0.001 disable a motion and avoid dividing by zero.
		if (CurTime > CamVerticalCurTime && CamVerticalTime >= 0.001f)
		{
			// Progress is clamped to [0, Time]; only the increase since the last frame is applied,
			// so the total rotation equals CamVerticalAngle.
			float CamVecticalRatio = Mathf.Max(0, Mathf.Min((CurTime - CamVerticalDelayTime), CamVerticalTime));
			float CamVecticalDdradeTrotio = Mathf.Max(0, CamVecticalRatio - CamVerticalCurTime);			

			AttachCamera.transform.RotateAround(TargetPos, CamVerticalAxis, (CamVerticalAngle / CamVerticalTime) * CamVecticalDdradeTrotio);
            CamVerticalCurTime = CamVecticalRatio;
		}
		if (CurTime > CamHorizontalCurTime && CamHorizontalTime >= 0.001f)
		{
			float CamHorizontalRatio = Mathf.Max(0, Mathf.Min((CurTime - CamHorizontalDelayTime), CamHorizontalTime));
			float CamHorizontalDdradeTrotio = Mathf.Max(0, CamHorizontalRatio - CamHorizontalCurTime);

            AttachCamera.transform.RotateAround(TargetPos, CamHorizontalAxis, (CamHorizontalAngle / CamHorizontalTime) * CamHorizontalDdradeTrotio);
            CamHorizontalCurTime = CamHorizontalRatio;
		}
        if (CurTime > CamZoomCurTime && CamZoomTime >= 0.001f)
        {
            float CamZoomRatio = Mathf.Max(0, Mathf.Min((CurTime - CamZoomDelayTime), CamZoomTime));
            float CamZoomDdradeTrotio = Mathf.Max(0, CamZoomRatio - CamZoomCurTime);
			// Moves along the current camera-to-target line, so the direction follows the orbit.
			Vector3 dir = (TargetPos - AttachCamera.transform.position);
			AttachCamera.transform.position +=  dir.normalized * (CamZoomDelta / CamZoomTime) * CamZoomDdradeTrotio;
            CamZoomCurTime = CamZoomRatio;
        }

        // LookAt comes last, so orbit and zoom changes are applied before the view is aimed.
        AttachCamera.transform.LookAt(TargetPos);

		LastInterval = Time.realtimeSinceStartup;
	}
}
