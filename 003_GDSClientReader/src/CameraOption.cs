using System;
using UnityEngine;

[Serializable]
public class CameraOption
{
	/// <summary>
	/// All values in this group are normalized 0-1 settings.
	/// </summary>
	[Range(0.0f,1.0f)]					public float AllCam_Action = 1.0f;				//모든 카메라 타입] Action Camera 사용 여부.
	[Range(0.0f,1.0f)]					public float AllCam_ShakePower = 0.5f;
	[Range(0.0f,1.0f)]					public float NormalCam_Distance = 0.5f;			//NormalCam] 카메라의 거리 0.5기본.
	[Range(0.0f,1.0f)]					public float NormalCam_SmoothMove = 0.5f;		//NormalCam] 카메라가 이동할 때 얼마나 부드럽게 이동하는지.
	/*
	*		TPS 캠 세팅
	*		값은 플레이어를 중심으로 offset만큼 움직인 거리이고
	*		위치에 최종 합해진다.
	*/
	
	public Vector3 DynamicCam_PosOffset = new Vector3(0,1.54f,-3.8f);
	public Vector3 DynamicCam_DirOffset = new Vector3(0,-9.65f,0);
}
