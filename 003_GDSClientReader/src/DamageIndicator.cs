/*
 * Builds a flat fan or rectangle mesh on the XZ plane to mark where an attack will land, and draws
 * it with one material shared by every instance. CreateCircle or CreateRect stores a hit offset
 * taken from the owner, then rebuilds the mesh through MakeCircle or MakeRect and PostMake, then
 * makes sure the material exists. Draw renders only once both mesh and material are in place.
 * Because the material is static, the tint from the most recent MakeMaterial call applies to all
 * indicators.
 */
using UnityEngine;

[System.Serializable]
public class DamageIndicator
{
	/// <summary>
	/// Rim colour, used for the arc vertices of the fan, every corner of the rectangle and the
	/// material tint.
	/// </summary>
	public Color IndicatorColor = new Color(1f, 0f, 0f, 0.5f);
	/// <summary>
	/// Colour of the fan's centre vertex only, so the mesh blends from this colour to
	/// IndicatorColor toward the rim.
	/// </summary>
	public Color IndicatorInColor = new Color(1f, 0f, 0f, 0.5f);
	public Vector3 EditHitOffset = Vector3.zero;
	
	private Mesh IndicatorMesh;
	private Vector3 HitOffset = Vector3.zero;// 실제 판정이 발생하는 영역

	private static Material IndicatorMtl = null;

	public void Draw( Matrix4x4 mat )
	{
		if ( null != IndicatorMesh && null != IndicatorMtl )
		{
			// The offset is added straight to the translation column, so it is not rotated or
			// scaled by mat. Graphics.DrawMesh renders for the current frame only, so Draw has to
			// be called every frame.
			Matrix4x4 MoveMat = mat;
			Vector4 Pivot = MoveMat.GetColumn(3);
			Vector4 Offset = new Vector4( HitOffset.x, HitOffset.y, HitOffset.z, 0 );
			MoveMat.SetColumn(3, Pivot + Offset );
			Graphics.DrawMesh( IndicatorMesh, MoveMat, IndicatorMtl, 0 );
		}
	}

	// 원의 형태의 인디케이터
	public void CreateCircle(float AttackAngle, float AttackRange, Beatable Owner)
	{
		HitOffset = EffectObject.GetOffset(Owner.gameObject, EditHitOffset);
		MakeCircle(AttackAngle, AttackRange);
		MakeMaterial();
	}

	// 사각형 형태의 인디케이터
	public void CreateRect(float AttackWidth, float AttackHeight, Beatable Owner)
	{
		HitOffset = EffectObject.GetOffset(Owner.gameObject, EditHitOffset);
		// SetRectMesh spans ±Width on x but ±Height on z, so only the width is halved: width 4 and
		// height 3 give x from -2 to 2 and z from -3 to 3.
		MakeRect(AttackWidth * 0.5f, AttackHeight);
		MakeMaterial();
	}

	private void MakeCircle(float AttackAngle, float AttackRange)
	{
		if ( null == IndicatorMesh )
			IndicatorMesh = new Mesh();

		// Clearing first drops the old triangles, so a smaller vertex array can be assigned
		// without old indices pointing past its end.
		IndicatorMesh.Clear();

		int VtCount = GetCircleVtCount( AttackAngle );
		// Holds one vertex per 10-degree segment, one more to close the last edge, and the pivot
		// at index 0. For example, 90 degrees gives 9 segments and 11 vertices.
		Vector3[] Vertices = new Vector3[ VtCount + 1 + 1 ]; //원형 + pivot 2
		int[] Triangles = new int[ VtCount * 3 ];	// 갯수 * 3
		Color[] Colors = new Color[ Vertices.Length ];

		if ( Vertices == null || Triangles == null ||
			Colors == null )
			return;

		SetCircleMesh( ref Vertices, ref Triangles, ref Colors, AttackAngle, AttackRange );
		PostMake(Vertices, Triangles, Colors);
	}

	private void MakeRect(float AttackWidth, float AttackHeight)
	{
		if ( null == IndicatorMesh )
			IndicatorMesh = new Mesh();

		IndicatorMesh.Clear();

		int VtCount = GetRectVtCount();
		Vector3[] Vertices = new Vector3[ VtCount ];
		int[] Triangles = new int[ VtCount + 2 ];
		Color[] Colors = new Color[ VtCount ];

		if ( Vertices == null || Triangles == null ||
			Colors == null )
			return;
		
		SetRectMesh( ref Vertices, ref Triangles, ref Colors, AttackWidth, AttackHeight );
		PostMake(Vertices, Triangles, Colors);
	}

	private void PostMake(Vector3[] Vertices, int[] Triangles, Color[] Colors)
	{
		if ( null != IndicatorMesh )
		{
			// Vertices are assigned before triangles because Unity checks triangle indices against
			// the current vertex count.
			IndicatorMesh.vertices = Vertices;
			IndicatorMesh.triangles = Triangles;
			IndicatorMesh.colors = Colors;
			IndicatorMesh.Optimize();
			IndicatorMesh.RecalculateBounds();
			IndicatorMesh.RecalculateNormals();
		}
	}

	public int GetCircleVtCount(float fAngle)
	{
		// Counts 10-degree segments, dropping any fraction of a degree and rounding the rest up:
		// 95.7 becomes 95, which gives 9 + 1 = 10 segments.
		int iAngle = (int)fAngle;
		int quotient = (iAngle / 10);
		int remain = (iAngle % 10) > 0 ? 1 : 0 ;
		return (int)(quotient + remain);
	}

	public void SetCircleMesh
		( 
		 /*in*/ ref Vector3[] Vertices,
		 /*in*/ ref int[] Triangles, 
		 /*in*/ ref Color[] Colors,
		 /*in*/ float fAngle, 
		 /*in*/ float fRange 
		 )
	{
		int VtCount = Vertices.Length - 1; //pivot 하나 뻬고

		Vertices[0] = new Vector3(0, 0, 0);
		Colors[0] = IndicatorInColor;
		// Angular step between rim vertices. With 90 degrees, VtCount is 10 and the step is 10
		// degrees, so the rim runs from +z (0 degrees) round to +x (90 degrees).
		float sc= Mathf.Deg2Rad * (fAngle / ( VtCount - 1 ));
		for (int i=0; i<VtCount; ++i)
		{
			float x = Mathf.Sin(sc * i) * fRange;
			float y = 0;
			float z = Mathf.Cos(sc * i) * fRange;
			
			Vertices[i + 1] = new Vector3(x,y,z);
			Colors[i + 1] = IndicatorColor;
			
			// The last rim vertex only closes the previous triangle, so there is one triangle
			// fewer than there are rim vertices.
			if ( i < VtCount-1 )
			{
				Triangles[i*3] = 0;
				Triangles[i*3+1] = i + 1;
				Triangles[i*3+2] = i + 2;
			}
		}
	}

	public int GetRectVtCount()
	{
		return 4;
	}

	public void SetRectMesh
		( 
		 /*in*/ ref Vector3[] Vertices,
		 /*in*/ ref int[] Triangles, 
		 /*in*/ ref Color[] Colors,
		/*in*/ float Width,
		/*in*/ float Height
		 )
	{
		Vertices[0] = new Vector3(Width, 0, -Height );
		Vertices[1] = new Vector3(Width, 0, Height );
		Vertices[2] = new Vector3(-Width, 0, Height );
		Vertices[3] = new Vector3(-Width, 0, -Height );
		Triangles[0] = 0;
		Triangles[1] = 2;
		Triangles[2] = 1;
		Triangles[3] = 0;
		Triangles[4] = 3;
		Triangles[5] = 2;
		Colors[0] = IndicatorColor;
		Colors[1] = IndicatorColor;
		Colors[2] = IndicatorColor;
		Colors[3] = IndicatorColor;
	}

	public void MakeMaterial()
	{
		if ( null == IndicatorMtl )
		{
			// If the shader is not found, the material stays null and Draw renders nothing. The
			// lookup is tried again on the next call.
			Shader shader = Shader.Find("Zalvatec/Mobile/Indicator");
			
			if ( null != shader )
				IndicatorMtl = new Material( shader );
		}

		if ( null != IndicatorMtl )
			IndicatorMtl.SetColor("_TintColor", IndicatorColor );
	}

	// 자원정리
	public void OnRemove()
	{
	}
}
