/*
 * Flip-book animation on _MainTex, with one material copy per texture in AnimTextures. The copies
 * are swapped on the renderer every Speed divided by the texture count seconds, once or looping.
 * InitComponent assigns no material, so the renderer's own material shows until the first advance.
 */
using UnityEngine;
using System.Collections.Generic;

public class TextureAnim : MonoBehaviour
{
    public Texture[] AnimTextures;
    public float Speed = 1.0f;
    public bool Loop;

    Material mtl;
    List<Material> AnimTextureMaterial;

    int cur_idx = 0;
    float elasped_time = 0.0f;
    float cycle_time = 0.0f;

    private bool _bInitComponent = false;

    private bool _bAnimPlayDone = false;
	// Use this for initialization
	void Start () 
    {
        InitComponent();
	}

    // Update is called once per frame
    void Update()
    {
        UpdateAnim();
    }

    /// <summary>
    /// Stage is not read, and the renderer keeps its current material until UpdateAnim next
    /// advances.
    /// </summary>
    public void SetStage(int Stage)
    {
        _bAnimPlayDone = false;
        elasped_time = 0.0f;
        cur_idx = 0;
        InitComponent();
    }

    void UpdateAnim()
    {
		if (!Loop && _bAnimPlayDone)
			return;
        elasped_time += Time.deltaTime;

        if (elasped_time > cycle_time)
        {
            elasped_time = 0.0f;
            cur_idx++;

            if (cur_idx >= AnimTextures.Length)
            {
				if (!Loop)
					_bAnimPlayDone = true;
                elasped_time = 0.0f;
                cur_idx = 0;
				// The wrap returns before any assignment, so the last frame stays up for one more
				// cycle, or for good without Loop.
				return;
            }

			GetComponent<Renderer> ().material = AnimTextureMaterial[cur_idx];

        }
    }

    void InitComponent()
    {
		if (!_bInitComponent) {
			mtl = GetComponent<Renderer>().material;
			cycle_time = (1.0f / (float)AnimTextures.Length) * Speed;

			AnimTextureMaterial = new List<Material> ();

			for (int i = 0; i < AnimTextures.Length; i++) {
				Material m = new Material (mtl);
				m.SetTexture ("_MainTex", AnimTextures [i]);
				AnimTextureMaterial.Add (m);
			}
			_bInitComponent = true;
		}
    }

}
