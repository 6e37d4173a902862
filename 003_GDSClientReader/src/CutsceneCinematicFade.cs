/*
 * Draws cinematic letterbox bars at the top and bottom of the screen. Their height eases in or out
 * over time. GoCinematicFade sets the direction, duration, height and easing type. Update moves
 * CinematicFadeCurTime toward the fade time for a fade-in, or toward zero for a fade-out. Draw
 * turns that timer into an eased rate through CutsceneEasing and paints both bars as filled
 * rectangles with the IMGUI GUI.Box call. The bars share one static 1x1 texture and one style.
 */
using UnityEngine;

public class CutsceneCinematicFade : MonoBehaviour
{
    /// <summary>
    /// These are shared by every instance and created lazily on the first draw.
    /// </summary>
    static Texture2D StaticRectTexture;
    static GUIStyle StaticRectStyle;

    public bool RunCinematicFade = false;

    public bool CinematicFadeInOut = false;
    /// <summary>
    /// This timer counts from 0 up to CinematicFadeTime during a fade-in, and from
    /// CinematicFadeTime down to 0 during a fade-out.
    /// </summary>
    private float CinematicFadeCurTime = 0.0f;
    public float CinematicFadeTime = 1.5f;
    public float CinematicFadeHeight = 30.0f;
    public EasingType CinematicEasingType = EasingType.Sine;

    public void Reset()
    {
        RunCinematicFade = false;
        CinematicFadeCurTime = 0.0f;
    }

    public void GoCinematicFade(bool bFadeInOut, float fFadeTime, float fFadeHeight, EasingType eType)
    {
        RunCinematicFade = true;
        CinematicFadeInOut = bFadeInOut;
        CinematicFadeTime = fFadeTime;
        CinematicEasingType = eType;
        if (bFadeInOut)
        {
            CinematicFadeHeight = fFadeHeight;
        }
        else
        {
            // A fade-out keeps the previous height and starts the timer at full time, so the bars
            // shrink from full size.
            CinematicFadeCurTime = fFadeTime;
        }
    }

    private void GUIDrawRect(Rect position, Color color)
    {
        if (StaticRectTexture == null)
        {
            StaticRectTexture = new Texture2D(1, 1);
        }

        if (StaticRectStyle == null)
        {
            StaticRectStyle = new GUIStyle();
        }

        // The shared pixel is recoloured and re-uploaded on every call.
        StaticRectTexture.SetPixel(0, 0, color);
        StaticRectTexture.Apply();

        StaticRectStyle.normal.background = StaticRectTexture;

        GUI.Box(position, GUIContent.none, StaticRectStyle);
        // The rectangle is moved to the bottom edge so the second box mirrors the first with the
        // same height.
        position.Set(position.left, Screen.height - position.height, position.width, position.height);
        GUI.Box(position, GUIContent.none, StaticRectStyle);
    }


    public void Draw()
    {
        if (RunCinematicFade)
        {
            float fRate = 0.0f;
            if (CinematicFadeInOut)
            {
                fRate = 1.0f;
                if (CinematicFadeCurTime < CinematicFadeTime)
                {
                    // For example, with a time of 1.5 and a current time of 0.75, Quartic
                    // EaseInOut(0.5) gives 0.5, so a height of 30 draws 15-pixel bars.
                    fRate = CutsceneEasing.EaseInOut((double)(CinematicFadeCurTime / CinematicFadeTime), CinematicEasingType);
                }
            }
            else if (!CinematicFadeInOut && CinematicFadeCurTime > 0.0f)
            {
                fRate = CutsceneEasing.EaseInOut((double)(CinematicFadeCurTime / CinematicFadeTime), CinematicEasingType);
            }
            GUIDrawRect(new Rect(0.0f, 0.0f, Screen.width, CinematicFadeHeight * fRate), Color.black);
        }
    }
    public void Update()
    {
        if (RunCinematicFade)
        {
            if (CinematicFadeInOut && CinematicFadeCurTime < CinematicFadeTime)
            {
                CinematicFadeCurTime = Mathf.Min(CinematicFadeCurTime + Time.deltaTime, CinematicFadeTime);
            }
            else if (!CinematicFadeInOut && CinematicFadeCurTime > 0.0f)
            {
                CinematicFadeCurTime = Mathf.Max(CinematicFadeCurTime - Time.deltaTime, 0.0f);
            }

            // Only a fade-out reaches 0 here. A finished fade-in keeps running, holding the bars
            // at full height until Reset or a fade-out.
            if (CinematicFadeCurTime == 0.0f)
            {
                RunCinematicFade = false;
            }
        }
    }
}
