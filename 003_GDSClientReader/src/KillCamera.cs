/*
 * Slow-motion kill camera: BeginCameraMode slows time and moves this object along a curved path
 * past the active player, Update keeps goCamera aimed just ahead of the player, and EndCameraMode
 * restores normal speed.
 */
using UnityEngine;

public class KillCamera : CameraMode_Base
{
	public GameObject goCamera;
	
	public override void BeginCameraMode(){
		Player player = PlayerController.GetInstance().GetActivePlayer();
		
		if(! player){
			Debug.LogError("ResultCamera_Success ==> Not Found TargetPlayer..");
			return;
		}

		Time.timeScale = 0.03f;
		// Picks the side the camera already faces: the player's right if goCamera's forward has a
		// non-negative dot product with it, otherwise the left.
		Vector3 diff = -player.transform.right;
		if (Vector3.Dot(player.transform.right, goCamera.transform.forward) >= 0.0f)
		{
			diff = player.transform.right;
		}
		
		Vector3[] path = new Vector3[4];
		
		path[0] = goCamera.transform.position;
		path[1] = transform.position + transform.forward * 1.2f + Vector3.up * 1.2f;
		path[2] = player.GetCurrentPosition() - player.transform.forward * 2.0f + Vector3.up * 4.0f;
		path[3] = player.GetCurrentPosition() + player.transform.forward * 2.0f + diff * 6.3f + Vector3.up * 4.0f;

		// ignoretimescale keeps the three-second move at real speed despite the 0.03 time scale
		// set above.
		iTween.MoveTo(gameObject, iTween.Hash("path", path, "movetopath", true, "Time", 3.0f, "easytype", "linear", "ignoretimescale", true));
	}
	
	/// <summary>
	/// CML 모드 종료
	/// </summary>
	public override void EndCameraMode(){
		Time.timeScale = 1.0f;
		Player player = PlayerController.GetInstance().GetActivePlayer();
		if(! player){
			Debug.LogError("ResultCamera_Success ==> Not Found TargetPlayer..");
			return;
		}
	}

	void Update ()
    {
		Player player = PlayerController.GetInstance().GetActivePlayer();
		
		if(null != player)
	    {
			goCamera.transform.LookAt(player.GetCurrentPosition() + player.transform.forward * 2.0f + Vector3.up * 2.0f ); 
	    }
	}
}
