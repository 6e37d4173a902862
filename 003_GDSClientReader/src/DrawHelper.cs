/*
 * Debug drawing helpers, each spawning a GameObject named "@DrawHelper". One is a LineRenderer
 * circle parented to a target, whose points DrawHelperCircle recomputes in Update. The other is a
 * gizmo sphere that DrawHelperShpere draws in OnDrawGizmos, destroyed after a set lifetime.
 */
using UnityEngine;

public static class DrawHelper
{
	#region Draw Line Circle

	public static void DrawLineCircle(GameObject go, Vector3 vStartPos, float fRadius, Color clr)
	{
		GameObject kDrawer = new GameObject();
		if(null == kDrawer) return;

		kDrawer.name	= "@DrawHelper";

		DrawHelperCircle kChecker = kDrawer.AddComponent<DrawHelperCircle>();
		if(null == kChecker) return;

		kDrawer.transform.parent	= go.transform;

		LineRenderer kRenderer		= kDrawer.AddComponent<LineRenderer>();
		if(null == kRenderer) return;

		kChecker.target			= go;
		kChecker.lineRenderer	= kRenderer;
		kChecker.distance		= fRadius;

		kRenderer.useWorldSpace = false;
		kRenderer.material		= new Material(Shader.Find("Particles/Additive"));
		if(null == kRenderer.material) return;

		kChecker.theta_scale	= 0.1f;
		// One vertex per 0.1 radian step plus a closing one: (int)(6.2832 / 0.1) + 1 = 63.
		kChecker.size			= (int)((Mathf.PI * 2.0f) / kChecker.theta_scale) + 1;

		kRenderer.SetColors(clr, clr);
		kRenderer.SetWidth(0.2f, 0.2f);
		kRenderer.SetVertexCount(kChecker.size);
	}

	#endregion

	#region Draw Sphere

	public static void DrawSphere(Vector3 vPos, float r, Color c, float lifetime = 3.0f)
	{
		GameObject kDrawer = new GameObject();
		if (null == kDrawer) return;

		kDrawer.name = "@DrawHelper";

		DrawHelperShpere kSphere = kDrawer.AddComponent<DrawHelperShpere>();
		if (null == kSphere) return;

		kSphere.C			= c;
		kSphere.R			= r;
		kDrawer.transform.position = vPos;

		// Destroyed after lifetime seconds, three by default; gizmos only show where Unity draws
		// gizmos, such as the editor Scene view.
		Object.Destroy(kDrawer, lifetime);
	}

	#endregion
}

public class DrawHelperCircle : MonoBehaviour
{
	public float					distance;
	public GameObject				target;
	public LineRenderer				lineRenderer;
	public int						size;
	public float					theta_scale = 0.1f;

	private void Update()
	{
		if(null != target && null != lineRenderer)
		{
			// Half the distance between the target and this helper object is compared with the
			// radius, and the circle is rebuilt whenever they differ.
			float fDist = Vector3.Distance(target.transform.position, gameObject.transform.position) * 0.5f;
			if(fDist != distance)
			{
				UpdateCircle();
			}
		}
	}

	private void UpdateCircle()
	{
		int i					= 0;
		float theta				= 0.0f;

		for(i = 0; i < size; ++i)
		{
			// The last vertex is forced to exactly 2π so the ring closes despite float drift in
			// the accumulated steps.
			if(i == (size - 1)) theta = (2 * Mathf.PI);

			float x				= Mathf.Sin(theta) * distance;
			// Sine drives x and cosine drives z, so the circle lies flat at the target's height
			// and starts on the +z side.
			float y				= Mathf.Cos(theta) * distance;
			Vector3 pos			= Vector3.zero;

			pos.x				= target.transform.position.x + x;
			pos.y				= target.transform.position.y;
			pos.z				= target.transform.position.z + y;

			lineRenderer.SetPosition(i, pos);
			theta				+= theta_scale;
		}
	}
}

public class DrawHelperShpere : MonoBehaviour
{
	public Color C
	{
		get;
		set;
	}

	public float R
	{
		get;
		set;
	}

	private void OnDrawGizmos()
	{
		Gizmos.color = C;
		Gizmos.DrawSphere(transform.position, R);
	}
}
