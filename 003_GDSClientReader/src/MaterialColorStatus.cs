/*
 * Tints every skinned mesh under a character by writing one colour into each material's
 * "_OverColor" property, and clears it again after a countdown. A caller starts a tint with
 * SetOverColorWithHit or SetOverColorToForce, which write the colour at once and load
 * OverColorTimer. Update must then run every frame: it counts the timer down, writes black back
 * once it reaches zero, and optionally blinks between the colour and black. A zero OverColorTimer
 * means no tint is active, so every entry point checks or sets it. Reset stops the tint
 * immediately.
 */
using UnityEngine;

/// <summary>
/// Inspector-editable preset for a tint, passed whole to SetOverColorToForce; the two intervals
/// only matter when Flicker is set.
/// </summary>
[System.Serializable]
public class MaterialColorSetting
{
    public bool Flicker = false;
    public float FlickerInInterval = 0.0f;
    public float FlickerOutInterval = 0.0f;
    public Color OverColor = Color.black;
}

/// <summary>
/// Component that only holds a preset, so it can be configured in the editor and read by code
/// elsewhere.
/// </summary>
public class MaterialColorSettings : MonoBehaviour
{
    public MaterialColorSetting KnockEffect;
}

public class MaterialColorStatus
{
    Character		Owner = null;

    /// <summary>
    /// Seconds left on the current tint; zero is the idle state that UpdateOverColor and SetFilcker
    /// test for.
    /// </summary>
    float OverColorTimer = 0.0f;

    bool Flicker = false;
    float FlickerInInterval = 0.0f;
    float FlickerOutInterval = 0.0f;
    /// <summary>
    /// True while the blink is in its coloured phase and false while it shows black.
    /// </summary>
    bool FlickerInOut = false;
    float CurFlickerTimer = 0.0f;
    Color OverColor = Color.black;

    public Color OverHitColor = new Color(0.55f, 0.55f, 0.55f);
    public float OverHitTimer = 0.2f;

    public MaterialColorStatus(Character ch)
    {
        Owner = ch;
    }
    public void Update()
    {
        UpdateOverColor();
    }

    void UpdateOverColor()
    {
        // While idle, return before touching the renderers, so an untinted character costs nothing
        // each frame.
        if (OverColorTimer == 0.0f)
            return;

        OverColorTimer = Mathf.Max(OverColorTimer - Time.deltaTime, 0.0f);
		CurFlickerTimer = Mathf.Max(CurFlickerTimer - Time.deltaTime, 0.0f);

        if (OverColorTimer == 0.0f)
        {
            ResetColor();
            return;
        }

		// Blink example with SetFilcker(0.1, 0.075): the colour shows for 0.1 s, black for 0.075
		// s, and so on until OverColorTimer runs out.
		if (Flicker)
		{
			// flicker
			if (CurFlickerTimer == 0.0f)
			{
                FlickerInOut = !FlickerInOut;

				CurFlickerTimer = FlickerInOut ? FlickerInInterval : FlickerOutInterval;

				if (FlickerInOut)
				{
					SetOverColor(OverColor);
				}
				else
				{
					ResetColor();
				}
			}
		}
    }

    void ResetColor()
    {
        SetOverColor(Color.black);
    }

    void SetOverColor(Color clr)
    {
        // Inactive children are included, so hidden meshes are tinted as well; the lookup runs on
        // each call rather than being cached.
        SkinnedMeshRenderer[] meshRenderers = Owner.transform.GetComponentsInChildren<SkinnedMeshRenderer>(true);

        for (int i = 0; i < meshRenderers.Length; i++)
        {
            // Reading Renderer.materials gives per-renderer material instances, so the colour
            // change affects this character only and not other users of the shared material.
            for (int j = 0; j < meshRenderers[i].materials.Length; j++)
            {
                meshRenderers[i].materials[j].SetColor("_OverColor", clr);
            }
        }

    }

    void SetOverColorWithHit(Color clr)
    {
        SkinnedMeshRenderer[] meshRenderers = Owner.transform.GetComponentsInChildren<SkinnedMeshRenderer>(true);

        for (int i = 0; i < meshRenderers.Length; i++)
        {
            for (int j = 0; j < meshRenderers[i].materials.Length; j++)
            {
                if (meshRenderers[i].materials[j].shader.name.Contains("-Hit"))
                {
                    clr = meshRenderers[i].materials[j].GetColor("_SetOverColor");
                }

                meshRenderers[i].materials[j].SetColor("_OverColor", clr);
            }
        }

    }

    void ResetFilcker() { Flicker = false; }

    /// <summary>
    /// Only works while a tint is running, so it must be called after OverColorTimer has been
    /// loaded; SetOverColorToForce(MaterialColorSetting, float) sets the timer first for that
    /// reason.
    /// </summary>
    public void SetFilcker(float flickerInInterval = 0.1f, float flickerOutInterval = 0.075f)
    {
        if ( OverColorTimer == 0.0f || null == Owner )
            return;

        Flicker = true;
        FlickerInOut = true;
        FlickerInInterval = flickerInInterval;
        FlickerOutInterval = flickerOutInterval;
        CurFlickerTimer = FlickerInInterval;
    }

    public void SetOverColorWithHit()
    {
        // A hit that lands while any tint is still running is ignored rather than restarting the
        // 0.2 s flash.
        if (OverColorTimer > 0.0f)
            return;

        ResetFilcker();

        SetOverColorWithHit(OverHitColor);
        OverColor = OverHitColor;
        OverColorTimer = OverHitTimer;
    }

    /// <summary>
    /// Unlike the hit version, this overrides whatever tint is running and turns off any blink left
    /// over from it.
    /// </summary>
    public void SetOverColorToForce(Color clr, float timer)
    {
        ResetFilcker();

        SetOverColor(clr);
        OverColor = clr;
        OverColorTimer = timer;
    }

    public void SetOverColorToForce(MaterialColorSetting set, float timer)
    {
        ResetFilcker();

        SetOverColor(set.OverColor);
        OverColor = set.OverColor;
        OverColorTimer = timer;

        if (set.Flicker)
        {
            SetFilcker(set.FlickerInInterval, set.FlickerOutInterval);
        }
    }

    public void Reset()
    {
        OverColorTimer = 0.0f;
        ResetFilcker();
        ResetColor();
    }
}
