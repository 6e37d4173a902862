/*
 * Starts the attached label fully transparent and lets a tween callback set its alpha, keeping the
 * label's original RGB.
 */
using UnityEngine;

public class UI_LabelTweenColor : MonoBehaviour 
{
    private UILabel _Label;
    private Color _col;

    void Awake()
    {
        _Label = GetComponent<UILabel>();
        _col = _Label.color;
        _col.a = 0.0f;
        _Label.color = _col;
    }

    public void OnUpdateAlpha( float alpha )
    {
        _col.a = alpha;
        _Label.color = _col;
    }
}
