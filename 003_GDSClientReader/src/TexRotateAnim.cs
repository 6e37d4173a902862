/*
 * Passes a rotation to the material's _RotationDegrees when a renderer exists. The rotation starts
 * at StartRot and grows by RotSpeed per second, and the same constant factor scales it in Start
 * and Update.
 */
using UnityEngine;

public class TexRotateAnim : MonoBehaviour
{
    public float StartRot = 0.0f;
    public float RotSpeed = 0.0f;
    float CurRot = 0.0f;

    void Start()
    {
        CurRot = StartRot;
        if (renderer)
            renderer.material.SetFloat("_RotationDegrees", 0.017453292f * CurRot);
    }

    void Update()
    {
        CurRot += RotSpeed * Time.deltaTime;
        if (renderer)
            renderer.material.SetFloat("_RotationDegrees", 0.017453292f * CurRot);
    }


}
