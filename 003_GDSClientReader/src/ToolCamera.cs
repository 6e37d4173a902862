/*
 * Orbits the camera around the target that AnimEventViewerManager exposes, for inspecting a
 * character. In each LateUpdate, right-button dragging turns the yaw and pitch and the scroll
 * wheel changes the distance. The camera is then placed behind the target along that rotation,
 * raised by TargetOffset_Y. With no target, the camera stays where it is.
 */
using UnityEngine;

public class ToolCamera : MonoBehaviour
{
	public float distance = 5.0f;
	public float xSpeed = 120.0f;
	public float ySpeed = 120.0f;
	
	public float yMinLimit = -20.0f;
	public float yMaxLimit = 80.0f;
	
	public float distanceMin = 0.5f;
	public float distanceMax = 15.0f;
	
	public float smoothTime = 2.0f;
	
	public float TargetOffset_Y = 1.0f;
	
	float rotationYAxis = 0.0f;
	float rotationXAxis = 0.0f;
	
	float velocityX = 0.0f;
	float velocityY = 0.0f;

	void Start ()
	{
		Vector3 angles = transform.eulerAngles;
		rotationYAxis = angles.y;
		rotationXAxis = angles.x;
		
		if (rigidbody)
		{
			rigidbody.freezeRotation = true;
		}
	}
	
	void LateUpdate ()
	{
		GameObject target = AnimEventViewerManager.GetTarget();
		if(target)
		{
			if(Input.GetMouseButton(1))
			{	
				// Mouse input is scaled by 0.02, and the velocities are zeroed at the end of every
				// frame, so rotation stops as soon as input stops.
				velocityX += xSpeed * Input.GetAxis("Mouse X") * distance * 0.02f;
				velocityY += ySpeed * Input.GetAxis("Mouse Y") * 0.02f;
			}
			
			rotationYAxis += velocityX;
			rotationXAxis -= velocityY;

			rotationXAxis = ClampAngle(rotationXAxis, yMinLimit, yMaxLimit);
			Quaternion fromRotation = Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, 0);
			Quaternion toRotation = Quaternion.Euler(rotationXAxis, rotationYAxis, 0);
			Quaternion rotation = toRotation;
			
			distance = Mathf.Clamp(distance - Input.GetAxis("Mouse ScrollWheel")*5, distanceMin, distanceMax);
			
			RaycastHit hit;
			if (Physics.Linecast (target.transform.position, transform.position, out hit))
			{
				distance -= hit.distance;
			}
			
			Vector3 negDistance = new Vector3(0.0f, 0.0f, -distance);
			Vector3 position = rotation * negDistance + target.transform.position + Vector3.up * TargetOffset_Y;
			
			transform.rotation = rotation;
			transform.position = position;
			
			velocityX = 0;
			velocityY = 0;
		}
	}

	void OnGUI()
	{
	}
	
    /// <summary>
    /// Wraps by one 360-degree step, then clamps; for example, 400 becomes 40, which lies inside
    /// the default range of -20 to 80.
    /// </summary>
    public static float ClampAngle(float angle, float min, float max)
    {
		if (angle < -360)
			angle += 360;
		if (angle > 360)
			angle -= 360;

		return Mathf.Clamp (angle, min, max);
    }
}
