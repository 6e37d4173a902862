using UnityEngine;

/// <summary>
/// 모든 카메라 종류를 상속받은CML 베이스 공용 클래스
/// </summary>
public class CameraMode_Base : MonoBehaviour
{	
	/// <summary>
	/// CML 모드 시작
	/// </summary>
	public virtual void BeginCameraMode(){
	}
	
	/// <summary>
	/// CML 모드 종료
	/// </summary>
	public virtual void EndCameraMode(){
	}
}
