/*
 * Fades every material under this object's child renderers by writing the assigned AlphaFactor
 * into the alpha of each material's _Color. The first assignment gathers the materials, and later
 * assignments rewrite colors only when the value has changed.
 */
using UnityEngine;

public class TutorialActorSetAlpha : MonoBehaviour
{	
	Material[][] 								mat_Body;

	private float 								alphaFactor = 1.0f;
	private float								prev_AlphaFactor = 1.0f;
	
	
	public float AlphaFactor
	{
		get{return alphaFactor;}
		set
		{
			alphaFactor = value;
			
			if(mat_Body == null)
				Init();
			
			Update_Alpha();
		}
	}
	
	public void Init()
	{
		Renderer[]				renders = null;
		
		renders = this.GetComponentsInChildren<Renderer>();
		
		if(renders.Length <= 0)
		{
			Debug.Log("TutorialActorSetColor->Init is Fails / because Not Found Renderer");
		}
		
		mat_Body = new Material[renders.Length][];
		
		for(int ii=0; ii<mat_Body.Length; ii++)
		{
			if(Application.isPlaying)
				mat_Body[ii] = renders[ii].materials;
			else
				mat_Body[ii] = renders[ii].sharedMaterials;
		}
	}
	
	private void Update_Alpha()
	{
		// prev_AlphaFactor starts at 1.0, so assigning 1.0 before any other value writes nothing.
		if(alphaFactor == prev_AlphaFactor)
			return;
		
		prev_AlphaFactor = alphaFactor;

		foreach(var currmat in mat_Body)
		{
			foreach(var mat in currmat)
			{
				Color	currColor = mat.GetColor("_Color");
				currColor.a = alphaFactor;
				mat.SetColor("_Color", currColor);
			}
		}
	}
}
