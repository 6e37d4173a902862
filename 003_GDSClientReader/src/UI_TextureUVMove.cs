/*
 * Scrolls a UITexture's UV rectangle along X and/or Y, wrapping once every LoopTime seconds.
 */
using UnityEngine;

public class UI_TextureUVMove : MonoBehaviour 
{
    public UITexture Texture;
    public float LoopTime;
    public bool MoveX = false;
    public bool MoveY = false;

    float _fCurrentTime;
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
        if (Texture != null)
        {
            _fCurrentTime += Time.deltaTime;

            // Once elapsed time passes LoopTime it snaps back to 0. With LoopTime 2, one second in
            // gives an offset of 0.5.
            _fCurrentTime = (_fCurrentTime > LoopTime) ? 0 : _fCurrentTime;

            float temp = _fCurrentTime / LoopTime;
           
            Rect rect = Texture.uvRect;
            // A disabled axis is forced to 0 each frame.
            rect.x = (MoveX) ? temp : 0;
            rect.y = (MoveY) ? temp : 0;

            Texture.uvRect = rect;
        }
	}
}
