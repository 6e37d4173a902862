/*
 * Gives each object a random dissolve-texture offset on Awake, with each axis between 1 and 10.
 */
using UnityEngine;

public class DissolveRandomPattern : MonoBehaviour {

    void Awake()
    {
        this.transform.renderer.material.SetTextureOffset("_DissolveTex", new Vector2(Random.Range(1f, 10f), Random.Range(1f, 10f)));
    }
}
