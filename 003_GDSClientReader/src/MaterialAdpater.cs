/*
 * Every frame, in edit mode too, copies _TintColor into the "_TintColor" property of the first
 * child Renderer's shared material.
 */
using UnityEngine;

[ExecuteInEditMode]
public class MaterialAdpater : MonoBehaviour
{
    public Color _TintColor;

    Renderer renderer = null;

    private void Start()
    {
        renderer = gameObject.GetComponentInChildren<Renderer>();
    }

    private void Update()
    {
        if(null != renderer)
        {
            renderer.sharedMaterial.SetColor("_TintColor", _TintColor);
        }
    }
}
