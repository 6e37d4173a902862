/*
 * Lets an effect object be replayed instead of rebuilt. SetReactiveObjectList collects the effect
 * components in its hierarchy and clears their auto-destruct flags. ResetForReusable later
 * reactivates their GameObjects and resets the curve, sprite and UV animations.
 * SetReactiveObjectList must run first, since the lists start empty and a reset before it does
 * nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class Reusable_Fx : MonoBehaviour
{
    /// <summary>
    /// A GameObject carrying several of these component types appears once per type, so it is
    /// reactivated more than once.
    /// </summary>
    List<GameObject> _ReactiveObjects = new List<GameObject>();
    List<NcCurveAnimation> _curveAnims = new List<NcCurveAnimation>();
    List<NcSpriteAnimation> _spriteAnims = new List<NcSpriteAnimation>();
    List<NcTrailTexture> _trailsAnims = new List<NcTrailTexture>();
    List<NcUvAnimation> _uvAnims = new List<NcUvAnimation>();

    public void ResetForReusable()
    {
        for (int i = 0; i < _ReactiveObjects.Count; ++i)
        {
            // Unity's object check skips entries that are null or have been destroyed.
            if (_ReactiveObjects[i])
            {
                _ReactiveObjects[i].SetActive(true);
            }
        }

        for (int i = 0; i < _curveAnims.Count; ++i)
        {
            if (_curveAnims[i])
            {
                _curveAnims[i].ResetAnimation();
            }
        }

        for (int i = 0; i < _spriteAnims.Count; ++i)
        {
            if (_spriteAnims[i])
            {
                _spriteAnims[i].ResetAnimation();
            }
        }

        for (int i = 0; i < _uvAnims.Count; ++i)
        {
            if (_uvAnims[i])
            {
                _uvAnims[i].ResetAnimation();
            }
        }
    }

    /// <summary>
    /// Each call appends without clearing, so calling it twice lists every component twice.
    /// </summary>
    public void SetReactiveObjectList()
    {
        // Without the includeInactive argument, only active components are found, including ones
        // on this object.
        NcCurveAnimation[] vCurveAnimArray = GetComponentsInChildren<NcCurveAnimation>();
        for (int i = 0; i < vCurveAnimArray.Length; ++i)
        {
            vCurveAnimArray[i].m_bAutoDestruct = false;
            _ReactiveObjects.Add(vCurveAnimArray[i].gameObject);
            _curveAnims.Add(vCurveAnimArray[i]);
        }

        NcSpriteAnimation[] vSpriteAnimArray = GetComponentsInChildren<NcSpriteAnimation>();
        for (int i = 0; i < vSpriteAnimArray.Length; ++i)
        {
            vSpriteAnimArray[i].m_bAutoDestruct = false;
            _ReactiveObjects.Add(vSpriteAnimArray[i].gameObject);
            _spriteAnims.Add(vSpriteAnimArray[i]);
        }

        NcTrailTexture[] vTrailAnimArray = GetComponentsInChildren<NcTrailTexture>();
        for (int i = 0; i < vTrailAnimArray.Length; ++i)
        {
            vTrailAnimArray[i].m_bAutoDestruct = false;
            _ReactiveObjects.Add(vTrailAnimArray[i].gameObject);
            _trailsAnims.Add(vTrailAnimArray[i]);
        }


        NcUvAnimation[] vUvAnimArray = GetComponentsInChildren<NcUvAnimation>();
        for (int i = 0; i < vUvAnimArray.Length; ++i)
        {
            vUvAnimArray[i].m_bAutoDestruct = false;
            _ReactiveObjects.Add(vUvAnimArray[i].gameObject);
            _uvAnims.Add(vUvAnimArray[i]);
        }
    }
}
