/*
 * Scrolls the renderer's _MainTex offset from absolute Time.time, so at 4 s with speed 0.5 the
 * offset is 2 whatever the frame rate.
 */
using UnityEngine;

public class MaterialUVAnim : MonoBehaviour
{
    public Material Mtl = null;

    public float scrollSpeed_U = 0.5f;
    public float scrollSpeed_V = 0.5f;

    void Update()
    {
        float offset_U = Time.time * scrollSpeed_U;
        float offset_V = Time.time * scrollSpeed_V;
        renderer.material.SetTextureOffset("_MainTex", new Vector2(offset_U, offset_V));
    }
}
