using UnityEngine;

using System.Collections.Generic;

/// <summary>
/// Binds to the struck character and swaps each of its materials for a "-Dissolve" shader variant,
/// then drives "_DissolvePower" every frame until all materials pass MaxAlpha.
/// </summary>
public class EffectDissolve : EffectObject {
    // Dissolve texture
    public Texture2D DissolveTexture;
    // Dissolve edge color
    public Color DissolveColor;
    // Renderer
    Renderer[] Renderers;
    // Time speed(Animation Speed)
    public float Speed = 0.1f;
    // StartTimeOffset
    public float StartTimeOffset = 0.5f;
    // All dissolve matreial's infomation
    List<MaterinInfo> DissolveMatreials = new List<MaterinInfo>();
    /// <summary>
    /// Target value of StartTimeOffset + CurrentTime; its sign picks the direction, so a negative
    /// value makes time run down and a positive one makes it run up.
    /// </summary>
    public float MaxAlpha = -0.5f;
    public float MultipleTimeOnAlpha = 2.5f;

    [System.Serializable]
    public class MaterinInfo {
        //Create dissolvematreial at Runtime
        public Material DissolveMatreial;
        //Current time
        public float CurrentTime = 0.1f;
    }
    public override void RunEvent(Beatable beat) {

        base.RunEvent(beat);

        if (null == beat) return;
        //We must be bind owner character
        this.transform.parent = beat.transform;
        //find all renderer in child object
        Renderers = beat.transform.GetComponentsInChildren<Renderer>(true);
        //Find all renderer matreials
        for (int i = 0; i < Renderers.Length; ++i) {
            // Renderer.materials hands back per-renderer instances; changes only take effect once
            // the array is assigned back.
            Material[] mats = Renderers[i].materials;
            for (int j = 0; j < mats.Length; ++j) {
                //create new dissolvematerial
                Material DissolveMat = CreateDissolveMaterial(mats[j]);
                // Materials with no matching dissolve shader keep their original and get no
                // MaterinInfo, so DissolveMatreials can be shorter than the total material count.
                if (null == DissolveMat) continue;

                MaterinInfo MatInfo = new MaterinInfo();

                if (null == MatInfo) {
                    DestroySelf();
                    return;
                }
                //Bind dissolvematerial
                DissolveMatreials.Add(MatInfo);
                // Update walks renderers and materials in this same order with a single running
                // index, so entries must be added in exactly this order.
                mats[j] = MatInfo.DissolveMatreial = DissolveMat;
            }
            //Register Renderer materials
            Renderers[i].materials = mats;
        }

    }
    // Update is called once per frame
    void Update() {
        if (null == DissolveMatreials || null == Renderers) {
            DestroySelf();
            return;
        }

        // With MaxAlpha at its default of -0.5, MulSpeed is -1 and each material's CurrentTime
        // falls by deltaTime * Speed * multiple.
        float MulSpeed = -1;
        if (MaxAlpha > 0) MulSpeed = 1;
        float fAlpha = MaxAlpha;
        int idx = 0;

        for (int i = 0; i < Renderers.Length; ++i) {
            //transform renderers matreials
            Material[] mats = Renderers[i].materials;
            for (int j = 0; j < mats.Length; ++j) {
                // Materials skipped in RunEvent keep their original shader and have no entry.
                if (idx >= DissolveMatreials.Count || mats[j].shader != DissolveMatreials[idx].DissolveMatreial.shader) continue;
                var multiple = 1f;
                //increase multiply time for Reflection surface
                if (DissolveMatreials[idx].DissolveMatreial.renderQueue == 3000) {
                    multiple = MultipleTimeOnAlpha;
                }

                //Time scaling with multiple.
                DissolveMatreials[idx].CurrentTime += Time.deltaTime * Speed * MulSpeed * multiple;

                //Set flag time scale.
                mats[j].SetFloat("_DissolvePower", StartTimeOffset + DissolveMatreials[idx].CurrentTime);

                // Counting down, fAlpha tracks the largest remaining value, so the effect ends
                // only after the slowest material reaches MaxAlpha.
                if (MulSpeed < 0) {
                    fAlpha = Mathf.Max(fAlpha, StartTimeOffset + DissolveMatreials[idx].CurrentTime);
                } else {
                    fAlpha = Mathf.Min(fAlpha, StartTimeOffset + DissolveMatreials[idx].CurrentTime);
                }


                idx++;
            }
        }

        // Example with the defaults: a CurrentTime of 0.1 gives 0.6, and at Speed 0.1 it takes
        // about 11 s to drop to -0.5 (about 4.4 s for queue-3000 materials).
        if (MulSpeed < 0) {
            //Destory Effect
            if (MaxAlpha >= fAlpha) {
                DestroySelf();
            }
        } else {
            if (MaxAlpha <= fAlpha) {
                DestroySelf();
            }
        };

    }

    Material CreateDissolveMaterial(Material mat) {
        if (null == mat) return null;
        // The dissolve shader has to be named exactly after the source shader plus "-Dissolve";
        // otherwise this returns null and the material is skipped.
        string DissolveMatName = mat.shader.name + "-Dissolve";

        //set dissolvematerial's shader which has flag "Dissolve"
        Shader DissolveShader = Shader.Find(DissolveMatName);

        if (null == DissolveShader) return null;

        Material DissolveMat = new Material(DissolveShader);

        if (null == DissolveMat) return null;

        //Copy matreial's propery
        DissolveMat.CopyPropertiesFromMaterial(mat);
        //Set dissolvemap
        DissolveMat.SetTexture("_DissolveTex", DissolveTexture);
        //Set EmissionColor
        DissolveMat.SetColor("_DissolveEmissionColor", DissolveColor);
        //set time
        DissolveMat.SetFloat("_DissolvePower", 0.65f);

        return DissolveMat;
    }


}
