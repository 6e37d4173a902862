/*
 * Shows an attack area by instancing a prefab, flattening it to the given width and depth, and
 * moving it to a pose read from a matrix. Create instantiates the prefab once, copies the owner's
 * rotation, sets the scale, and then computes HitOffset from the instance's own transform. Draw
 * places the instance, SetDraw toggles its visibility, and OnRemove destroys it so that a later
 * Create makes a new one.
 */
using UnityEngine;

[System.Serializable]
public class DamageIndicator_Prefab
{
	private GameObject InstPrefab;
	public GameObject IndicatorPrefab;
	public Vector3 EditHitOffset = Vector3.zero;

	private Vector3 HitOffset = Vector3.zero;// 실제 판정이 발생하는 영역

	public void Create( float fWidth, float fHeight, Beatable Owner )
	{
		if ( MakePrefab() )
		{
			SetTransform(Owner);
			SetScale( fWidth, fHeight ); // Pivot의 위치가 처음이 아니므로 피벗을 왜곡시키는 fHeight * 0.5f로 할필요 없다.
			// Reset here before SetOffset adds to it, so repeated Create calls do not pile up
			// offsets.
			HitOffset = Vector3.zero;
			SetOffset();
		}
	}

	public void SetTransform(Beatable Owner)
	{
		if ( null != InstPrefab )
		{			
			InstPrefab.transform.rotation = Owner.transform.rotation;
		}
	}

	public void SetScale(float fWidth, float fHeight)
	{
		if ( null != InstPrefab )
		{
			InstPrefab.transform.localScale = new Vector3(fWidth, 0, fHeight);
		}
	}

	public void ChangePivot(float fWidth, float fHeight) 
	{
		if ( null != InstPrefab )
		{
			Vector3 PivotDir = new Vector3(0,0, fHeight * 0.5f );		// pivot을 보정할곳
			// Replaces the current offset instead of adding to it, then adds the edited offset
			// back on top.
			HitOffset = EffectObject.GetOffset(InstPrefab.transform, PivotDir);
			SetOffset();
		}
	}

	private void SetOffset()
	{
		HitOffset += EffectObject.GetOffset(InstPrefab.transform, EditHitOffset);
	}

	public void SetDraw(bool draw)
	{
		if ( null != InstPrefab )
			InstPrefab.active = draw;
	}

	public void Draw( Matrix4x4 mat )
	{
		if ( null != InstPrefab )
		{
			//rotation을 가져와서 quaterion을 만들자.
			Vector3 Pos = mat.GetColumn(3);
			// Column 2 is the matrix's forward axis and column 1 its up axis; together they give
			// the rotation.
			Quaternion Rot = Quaternion.LookRotation( (Vector3)mat.GetColumn(2),(Vector3)mat.GetColumn(1) );

			InstPrefab.transform.localPosition = Pos + HitOffset;
			InstPrefab.transform.localRotation = Rot;
		}
	}

	private bool MakePrefab()
	{
		if ( null == InstPrefab && null != IndicatorPrefab )
		{
			InstPrefab = UnityEngine.Object.Instantiate(IndicatorPrefab, Vector3.zero, Quaternion.identity) as GameObject;
		}

		return null != InstPrefab;
	}

	// 자원정리
	public void OnRemove()
	{
		//Destroy
		if ( null != InstPrefab )
		{
			GameObject.DestroyImmediate( InstPrefab );
			InstPrefab = null;
		}
	}
}
