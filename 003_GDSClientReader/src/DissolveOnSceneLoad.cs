/*
 * Plays a one-time dissolve: each frame after Start sets the flag, it lowers the material's
 * _DissolvePower and stops once that falls below -0.5.
 */
using UnityEngine;

public class DissolveOnSceneLoad : MonoBehaviour {

    private float sliceAmount;
    private bool dissolve;
    public float dissolveSpeed = .1f;

	// Use this for initialization
	void Start () {
        dissolve = true;
	}

    void Update()
    {
        if (dissolve)
        {
            sliceAmount -= Time.deltaTime * dissolveSpeed;
            transform.renderer.material.SetFloat("_DissolvePower", .65f + Mathf.Sin(0.9f) * sliceAmount);
            // With the default speed 0.1, power 0.65 + 0.78 × sliceAmount passes -0.5 after about
            // 14.7 seconds.
            if (renderer.material.GetFloat("_DissolvePower") < -.5f)
            {
                dissolve = false;
            }
        }
    }
}
