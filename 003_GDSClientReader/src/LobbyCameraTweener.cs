using UnityEngine;

/// <summary>
/// Moves the lobby camera between its places: the spin board view and the equipment view. A move
/// eases in and out over MoveTime; a new move starts from wherever the camera is.
/// </summary>
public class LobbyCameraTweener : MonoBehaviour
{
	public enum CameraLocation
	{
		LobbyMain = 0,
		Equip,
	}

	/// <summary>
	/// Camera pose of each location, in CameraLocation order.
	/// </summary>
	public Transform[] Locations;
	public float MoveTime = 0.5f;

	Transform _To;
	Vector3 _FromPos;
	Quaternion _FromRot;
	float _Elapsed;

	public void MoveLobbyCamera(CameraLocation location)
	{
		int idx = (int)location;
		if (Locations == null || idx >= Locations.Length || Locations[idx] == null)
		{
			Debug.LogError("LobbyCameraTweener.MoveLobbyCamera() ==> No transform for " + location);
			return;
		}

		_To = Locations[idx];
		_FromPos = transform.position;
		_FromRot = transform.rotation;
		_Elapsed = 0f;
		if (MoveTime <= 0f)
			Apply(1f);
	}

	void Update()
	{
		if (_To == null)
			return;

		_Elapsed += Time.deltaTime;
		Apply(Mathf.Clamp01(_Elapsed / MoveTime));
	}

	void Apply(float t)
	{
		// Smoothstep: starts and ends at rest.
		float k = t * t * (3f - 2f * t);
		transform.position = Vector3.Lerp(_FromPos, _To.position, k);
		transform.rotation = Quaternion.Slerp(_FromRot, _To.rotation, k);
		if (t >= 1f)
			_To = null;
	}
}
