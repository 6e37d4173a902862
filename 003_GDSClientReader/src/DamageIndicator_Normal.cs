/*
 * Builds a textured square indicator mesh and draws it with a material loaded from Resources. Init
 * stores the hit offset taken from the owner, builds the mesh and loads the material. Draw renders
 * only when both exist, adding the hit offset to the matrix translation without rotating it.
 */
using UnityEngine;

[System.Serializable]
public class DamageIndicator_Normal
{
	public Vector3 EditHitOffset = Vector3.zero;
	
	private Mesh IndicatorMesh;
	/// <summary>
	/// Held per instance, unlike the static material in DamageIndicator. It is loaded once and
	/// kept.
	/// </summary>
	private Material IndicatorMtl;
	private Vector3 HitOffset = Vector3.zero;// 실제 판정이 발생하는 영역
	
	public void Init(float AttackAngle, float AttackRange, Character Owner)
	{
		HitOffset = EffectObject.GetOffset(Owner.gameObject, EditHitOffset);
		MakeMesh(AttackAngle, AttackRange);
		MakeMaterial();
	}

	public void Draw( Matrix4x4 mat )
	{
		if ( null != IndicatorMesh && null != IndicatorMtl )
		{
			Matrix4x4 MoveMat = mat;
			Vector4 Pivot = MoveMat.GetColumn(3);
			Vector4 Offset = new Vector4( HitOffset.x, HitOffset.y, HitOffset.z, 0 );
			MoveMat.SetColumn(3, Pivot + Offset );
			Graphics.DrawMesh( IndicatorMesh, MoveMat, IndicatorMtl, 0 );
		}
	}

	public void MakeMesh(float AttackAngle, float AttackRange)
	{
		if ( null == IndicatorMesh )
			IndicatorMesh = new Mesh();
		
		IndicatorMesh.Clear();

		Vector3[] Vertices = null;
		Vector2[] UVs = null;
		int[] Triangles = null;
		
		int VtCount = GetRectVtCount();
		Vertices = new Vector3[ VtCount ];
		UVs = new Vector2[VtCount];
		Triangles = new int[ VtCount + 2 ];
		
		// fRange becomes the half-size of the square, so a range of 2 gives a 4 by 4 quad centred
		// on the pivot.
		SetRectMesh( ref Vertices, ref Triangles, ref UVs, AttackAngle, AttackRange );

		if ( Vertices == null || Triangles == null )
			return;
		
		// Vertices go in before UVs and triangles, so the triangle indices are checked against the
		// new four-vertex array.
		IndicatorMesh.vertices = Vertices;
		IndicatorMesh.uv = UVs;
		IndicatorMesh.triangles = Triangles;
		IndicatorMesh.Optimize();
		
		IndicatorMesh.RecalculateBounds();
		IndicatorMesh.RecalculateNormals();
	}

	public int GetRectVtCount()
	{
		return 4;
	}
	
	public void SetRectMesh
		( 
		 /*in*/ ref Vector3[] Vertices,
		 /*in*/ ref int[] Triangles, 
		 /*in*/ ref Vector2[] UVs,
		/*in*/ float fAngle,
		/*in*/ float fRange
		 )
	{		
		Vertices[0] = new Vector3( fRange, 0, -fRange );
		// u follows z and v follows x: each corner maps its -1..1 position to 0..1, so the
		// texture's horizontal axis points forward along +z.
		UVs[0] = new Vector2( 0f, 1f );
		Vertices[1] = new Vector3( fRange, 0, fRange );
		UVs[1] = new Vector2( 1f, 1f );
		Vertices[2] = new Vector3( -fRange, 0, fRange );
		UVs[2] = new Vector2( 1f, 0f );
		Vertices[3] = new Vector3( -fRange, 0, -fRange );
		UVs[3] = new Vector2( 0f, 0f );

		Triangles[0] = 0;
		Triangles[1] = 2;
		Triangles[2] = 1;
		Triangles[3] = 0;
		Triangles[4] = 3;
		Triangles[5] = 2;
	}

	public void MakeMaterial()
	{
		if ( null == IndicatorMtl )
		{
			string Path = "Effect/DamageIndicator_Normal";
			// If the asset is missing, the cast gives null and Draw skips rendering. The load is
			// tried again on the next call.
			IndicatorMtl = Resources.Load(Path, typeof( Material ) ) as Material;   
		}
	}

	// 자원정리
	public void OnRemove()
	{
	}
}
