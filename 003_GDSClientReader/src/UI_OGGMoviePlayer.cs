using UnityEngine;

/// <summary>
/// Holds a texture reference only; this class has no behaviour of its own.
/// </summary>
public class UI_OGGMoviePlayer : MonoBehaviour {
    public UITexture uitexture;

	// Use this for initialization
	void Start () {
	    
	}
	
	// Update is called once per frame
	void Update () {
	    
	}
}
