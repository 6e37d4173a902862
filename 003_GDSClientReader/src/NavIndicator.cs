/*
 * Shows an arrow prefab next to the player, pointing along a navigation path toward a destination
 * chosen by subclasses through SetDestinationPos. The base version always returns false, so on its
 * own the arrow never shows. A SimpleNavigator component, added on demand, follows the path. Each
 * LateUpdate picks the destination, applies delayed visibility, updates the agent, and builds the
 * arrow's transform from the path direction plus the configured offset and rotation.
 */
using UnityEngine;

public class NavIndicator : MonoBehaviour
{
	public Vector3			IndicatorScale			= Vector3.one;
	public Vector3			IndicatorOffset			= Vector3.zero;
	public Vector3			IndicatorRotation		= Vector3.zero;
	public float			IndicatorHeightOffset	= 5.0f;
	public float			IndicatorDistanceOffset	= 2.0f;	// NavMesh 목적지로부터 떨어진 거리만큼 화살표 방향을 유지 시킨다.

	protected GameObject	InstPrefab;
	public GameObject		IndicatorPrefab;
	public float			IndicatorVisibleDelay	= 0.2f;
	protected float			IndicatorVisibleCurDelay;
	protected bool			IndicatorVisible		= true;


	protected Vector3		DestinationPos			= Vector3.zero;
	protected SimpleNavigator SimpleNav;

	protected virtual void Start()
	{
		LoadPrefab();
		// OnEnable runs before Start in Unity, so on first activation SetNavAgent(true) is called
		// twice; the navigator is still added only once.
		SetNavAgent(true);
	}

	public virtual void OnEnable()
	{
		SetNavAgent(true);
	}

	public virtual void OnDisable()
	{
		SetNavAgent(false);
	}

	protected void LateUpdate()
	{
		if (null == InstPrefab || null == SimpleNav)
			return;

		Vector3 vFocusPos = SimpleNavigator.GetCurPlayerPosition();

		// Set Destination by mode
		bool bPosValid = SetDestinationPos(vFocusPos);

		// Display
		SetVisible(bPosValid);
		if (bPosValid == false)
			return;

		// Pos NavAgent
		UpdateNavAgent(vFocusPos, DestinationPos);

		// Set Matrix
		Vector3 forwardDir = GetNextPosDir(vFocusPos);
		Matrix4x4 m = Matrix4x4.identity;
		m.SetTRS(vFocusPos, Quaternion.LookRotation(forwardDir.normalized), Vector3.one);

		Matrix4x4 m2 = Matrix4x4.identity;
		m2.SetTRS(IndicatorOffset, Quaternion.Euler(IndicatorRotation), Vector3.one);

		// Applies the offset and rotation in the frame that faces the path. Example:
		// IndicatorOffset (0,0,2) puts the arrow two units ahead of the player along the path
		// direction.
		Matrix4x4 resultMatrix = m * m2;

		// Set Transform
		Vector3 resultPos = resultMatrix.GetColumn(3);
		// Column 3 holds the translation, column 2 the forward axis and column 1 the up axis.
		Quaternion resultRot = Quaternion.LookRotation(resultMatrix.GetColumn(2), resultMatrix.GetColumn(1));

		InstPrefab.transform.position = resultPos;
		InstPrefab.transform.rotation = resultRot;
		InstPrefab.transform.localScale = IndicatorScale;

	}

	protected void UpdateNavAgent(Vector3 vFocusPos, Vector3 vDestPos)
	{
		if (null != SimpleNav)
		{
			SimpleNav.SetDestination(vFocusPos, vDestPos, true);
		}
	}

	protected virtual bool SetDestinationPos(Vector3 vFocusPos)
	{
		return false;
	}

	protected Vector3 GetNextPosDir(Vector3 vFocusPos)
	{
		if (null == SimpleNav)
			return Vector3.zero;

		Vector3 v = GetNextPos(vFocusPos);
		v.y += IndicatorHeightOffset;
		// Nav Point
		Vector3 nPoint = SimpleNavigator.GetGround(v, IndicatorHeightOffset + 3.0f);
		// Raising the target height to the agent's own keeps the arrow from tilting downward.
		// Example: ground at 1.2 against agent at 2.0 becomes 2.0, giving a level direction.
		if (nPoint.y - SimpleNav.GetCurPosition(true).y < 0.0f)
			nPoint.y = SimpleNav.GetCurPosition(true).y;

		return nPoint - SimpleNav.GetCurPosition(true);
	}

	protected Vector3 GetNextPos(Vector3 vFocusPos)
	{
		if (null != SimpleNav)
			return SimpleNav.GetNextPosition(IndicatorDistanceOffset, true);

		return Vector3.zero;
	}

	protected void LoadPrefab()
	{
		if (null == InstPrefab && null != IndicatorPrefab)
		{
			InstPrefab = Instantiate(IndicatorPrefab, Vector3.zero, Quaternion.identity) as GameObject;
			InstPrefab.transform.parent = transform;
		}
	}

	protected void SetVisible(bool bVisible)
	{
		if (null == InstPrefab || bVisible == IndicatorVisible)
		{
			// Staying hidden cancels any partly elapsed delay, so an interrupted appearance starts
			// over, warp included.
			if (bVisible == false && IndicatorVisibleCurDelay > 0.0f)
				IndicatorVisibleCurDelay = 0.0f;

			return;
		}

		if (bVisible)
		{
			// Warp in here. (Camera transform is not Valid value by condition)
			if (IndicatorVisibleCurDelay == 0.0f)
				SimpleNav.Warp(SimpleNavigator.GetCurPlayerPosition());

			// Renderers are enabled only after the destination has stayed valid for
			// IndicatorVisibleDelay seconds, about 12 frames at 60 fps with the default 0.2;
			// hiding takes effect at once.
			IndicatorVisibleCurDelay += Time.deltaTime;
		}
			
		else
			IndicatorVisibleCurDelay = 0.0f;


		if (bVisible && IndicatorVisibleCurDelay < IndicatorVisibleDelay)
			return;

		Renderer[] r = InstPrefab.GetComponentsInChildren<Renderer>(true);
		for (int i = 0; i < r.Length; ++i)
			r[i].enabled = bVisible;


		IndicatorVisible = bVisible;
	}

	protected void SetNavAgent(bool bEnable)
	{
		// Added on first use by whichever of Start, OnEnable or OnDisable runs first.
		if (null == SimpleNav)
			SimpleNav = gameObject.AddComponent<SimpleNavigator>();

		if (null != SimpleNav)
			SimpleNav.SetNavAgent(SimpleNavigator.GetCurPlayerPosition(), bEnable);
	}
}
