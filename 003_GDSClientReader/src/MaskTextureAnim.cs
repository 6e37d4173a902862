/*
 * Flip-book animation of a mask. Each texture in MaskTextures gets its own copy of the renderer's
 * material with that texture set as _AlphaTex, and Update swaps the renderer between these copies
 * at a fixed interval. Loop decides whether playback wraps forever or stops after one pass, and
 * SetStage restarts it.
 */
using UnityEngine;
using System.Collections.Generic;

public class MaskTextureAnim : MonoBehaviour
{
    public Texture[] MaskTextures;
    public float Speed = 1.0f;
    public bool Loop;

    Material mtl;
    List<Material> MaskTextureMaterial;

    int cur_idx = 0;
    float elasped_time = 0.0f;
    float cycle_time = 0.0f;

    private bool _bInitComponent = false;

    private bool _bAnimPlayDone = false;
    // Use this for initialization
    void Start()
    {
        InitComponent();
    }

    // Update is called once per frame
    void Update()
    {
        UpdateAnim();
    }

    /// <summary>
    /// The Stage argument is not read; the call only rewinds to frame 0 and reapplies its material.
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

            if (cur_idx >= MaskTextures.Length)
            {
                if (!Loop)
                    _bAnimPlayDone = true;
                elasped_time = 0.0f;
                cur_idx = 0;
            }
            // Index 0 is applied only when looping, so without Loop the index resets but the last
            // frame stays on screen.
            if (cur_idx != 0 || Loop)
            {
                GetComponent<Renderer>().material = MaskTextureMaterial[cur_idx];
            }
        }
    }

    void InitComponent()
    {
        if (!_bInitComponent)
        {
            mtl = GetComponent<Renderer>().material;
            // Speed is the time for one full pass: 4 textures with Speed 1 give 0.25 s per frame,
            // and Speed 2 gives 0.5 s. With no textures and a positive Speed the division yields
            // infinity, so the frame never advances.
            cycle_time = (1.0f / (float)MaskTextures.Length) * Speed;

            MaskTextureMaterial = new List<Material>();

            for (int i = 0; i < MaskTextures.Length; i++)
            {
                Material m = new Material(mtl);
                m.SetTexture("_AlphaTex", MaskTextures[i]);
                MaskTextureMaterial.Add(m);
            }
            _bInitComponent = true;
        }
        if (MaskTextureMaterial.Count > 0)
            GetComponent<Renderer>().material = MaskTextureMaterial[cur_idx];
    }

}
