using UnityEngine;

/// <summary>
/// The in-stage camera rig (prefab Program/RoomCamera): a TargetCamera that follows the active
/// player from the side of the room given by PositionType, and the kill and result cameras that
/// take over at the end of a fight.
/// </summary>
public class RoomCamera
{
	public enum CameraMode
	{
		KillCam,
		VictoryCam,
		DefeatCam,
	}

	/// <summary>
	/// Side of the room the camera looks from; South looks north (+z).
	/// </summary>
	public enum PositionType
	{
		North,
		South,
		East,
		West,
	}

	const string RigPrefab = "Program/RoomCamera";

	public TargetCamera targetCamera { get; private set; }

	KillCamera _KillCam;
	ResultCamera_Success _ResultCam;
	CameraMode_Base _ActiveMode;		// null while the target camera follows the player
	PositionType _PosType = PositionType.South;

	// Colours the grey filter starts from, taken on its first use.
	bool _GrayBaseSaved;
	Color _GrayBaseBack;
	Color _GrayBaseAmbient;

	public void InitializeCamera(GameObject viewTarget, PositionType posType)
	{
		GameObject prefab = Resources.Load<GameObject>(RigPrefab);
		GameObject rig = (prefab != null) ? Object.Instantiate(prefab) as GameObject : new GameObject("RoomCamera");

		targetCamera = rig.GetComponentInChildren<TargetCamera>(true);
		_KillCam = rig.GetComponentInChildren<KillCamera>(true);
		_ResultCam = rig.GetComponentInChildren<ResultCamera_Success>(true);
		if (targetCamera == null)
		{
			Debug.LogError("RoomCamera.InitializeCamera() ==> " + RigPrefab + " has no TargetCamera..");
			return;
		}
		// The kill camera aims every frame, so it runs only in its own mode.
		if (_KillCam != null)
			_KillCam.enabled = false;

		_PosType = posType;
		ApplyPosition();

		if (viewTarget != null)
		{
			Transform tr = targetCamera.transform;
			tr.position = viewTarget.transform.position;
			tr.forward = -targetCamera.CamPosOffset.normalized;
		}
		targetCamera.RefreshPosition_Force();
	}

	/// <summary>
	/// Takes the camera settings of the room now entered and goes back to following the player.
	/// </summary>
	public void SetRoomCamera()
	{
		if (targetCamera == null)
			return;

		EndMode();

		RoomInfo room = GameController.IsValid() ? GameController.GetInstance().gameStageMgr.GetCurrentRoomInfo() : null;
		if (room != null)
		{
			targetCamera.CamAngle = room.CamAngle;
			targetCamera.CamDistance = room.CamDistance;
			targetCamera.DisableCamPan = room.DisableCamPan;
			_PosType = room.CamPosType;
		}
		ApplyPosition();
		targetCamera.RefreshPosition_Force();
	}

	public void ChangeCameraMode(CameraMode mode)
	{
		CameraMode_Base next = (mode == CameraMode.KillCam) ? (CameraMode_Base)_KillCam : _ResultCam;
		if (next == null)
		{
			Debug.LogError("RoomCamera.ChangeCameraMode() ==> No camera for " + mode);
			return;
		}

		if (_ActiveMode != null && _ActiveMode != next)
		{
			_ActiveMode.EndCameraMode();
			_ActiveMode.enabled = false;
		}
		_ActiveMode = next;
		_ActiveMode.enabled = true;
		// The rig now belongs to the mode; the target camera would pull it back to the player.
		if (targetCamera != null)
			targetCamera.enabled = false;

		switch (mode)
		{
		case CameraMode.KillCam:
			_KillCam.BeginCameraMode();
			break;
		case CameraMode.VictoryCam:
			_ResultCam.BeginCameraMode();
			break;
		case CameraMode.DefeatCam:
			_ResultCam.BeginDefeatMode();
			break;
		}
	}

	public Camera GetCamera()
	{
		return (targetCamera != null) ? targetCamera.Cam : null;
	}

	public void ShakeCamera(Vector3 vOffset, float fTime, float fMultiple)
	{
		if (targetCamera != null)
			targetCamera.ShakeCamera(vOffset, fTime, fMultiple);
	}

	/// <summary>
	/// Greys the picture: 0 leaves the colours as they were, 1 turns the background and the
	/// ambient light to their grey level.
	/// </summary>
	public void ApplyGrayScale(float amount)
	{
		Camera cam = GetCamera();
		if (cam == null)
			return;

		if (!_GrayBaseSaved)
		{
			_GrayBaseBack = cam.backgroundColor;
			_GrayBaseAmbient = RenderSettings.ambientLight;
			_GrayBaseSaved = true;
		}
		amount = Mathf.Clamp01(amount);
		cam.backgroundColor = Color.Lerp(_GrayBaseBack, Gray(_GrayBaseBack), amount);
		RenderSettings.ambientLight = Color.Lerp(_GrayBaseAmbient, Gray(_GrayBaseAmbient), amount);
	}

	static Color Gray(Color c)
	{
		float y = c.r * 0.299f + c.g * 0.587f + c.b * 0.114f;
		return new Color(y, y, y, c.a);
	}

	void EndMode()
	{
		if (_ActiveMode != null)
		{
			_ActiveMode.EndCameraMode();
			_ActiveMode.enabled = false;
			_ActiveMode = null;
		}
		targetCamera.enabled = true;
	}

	/// <summary>
	/// Points the camera offset from the target at the room side: CamAngle above the ground,
	/// CamDistance away.
	/// </summary>
	void ApplyPosition()
	{
		float yaw = 0f;
		switch (_PosType)
		{
		case PositionType.South: yaw = 0f; break;
		case PositionType.West: yaw = 90f; break;
		case PositionType.North: yaw = 180f; break;
		case PositionType.East: yaw = 270f; break;
		}
		targetCamera.CamPosOffset = Quaternion.Euler(targetCamera.CamAngle, yaw, 0f) * Vector3.back * targetCamera.CamDistance;
	}
}

/// <summary>
/// Moving between the rooms of a stage: the room entered is shown and its monsters spawned, the
/// room left is hidden.
/// </summary>
public class RoomTransition
{
	public void EnterRoom(RoomInfo room, GameMonsterSpawner spawner)
	{
		if (room == null)
			return;

		room.EnterRoom();
		if (spawner != null)
			spawner.SpawnMonsterInRoom(room);
	}

	public void LeaveRoom(RoomInfo room)
	{
		if (room != null)
			room.LeaveRoom();
	}
}
