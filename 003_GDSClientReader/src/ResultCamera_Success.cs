/*
 * Result camera mode that hands the victory or defeat camera sequence to the active player; each
 * entry point logs an error and does nothing when no player is active, and ending the mode does
 * nothing.
 */
using UnityEngine;

public class ResultCamera_Success : CameraMode_Base
{
	public override void BeginCameraMode(){
		Player player = PlayerController.GetInstance().GetActivePlayer();
		
		if(! player){
			Debug.LogError("ResultCamera_Success ==> Not Found TargetPlayer..");
			return;
		}

		player.PlayVictoryCameraSequence();
	}
	
	
	/// <summary>
	/// CML 모드 시작
	/// </summary>
	public void BeginDefeatMode(){
		Player player = PlayerController.GetInstance().GetActivePlayer();
		
		if(! player){
			Debug.LogError("ResultCamera_Success ==> Not Found TargetPlayer..");
			return;
		}
		
		player.PlayDefeatCameraSequence();
	}
	
	/// <summary>
	/// CML 모드 종료
	/// </summary>
	public override void EndCameraMode(){
	}

	
}
