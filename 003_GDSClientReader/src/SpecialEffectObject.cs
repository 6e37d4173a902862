/*
 * Adds a visual prefab and hit feedback to the timed special damage effect. RunEvent computes a
 * spawn point from a named bone (or the owner's root) plus an owner-relative offset, and records
 * the owner's facing. Start moves this object there and spawns EffectPrefab as its child. Every
 * hit passed through OnDamage also spawns the struck prefab and plays the struck sound at this
 * object's position.
 */
using UnityEngine;

public class SpecialEffectObject : BaseSpecialObject {
    public GameObject EffectPrefab;
    public GameObject StruckEffectPrefab; // Struck Effect
    public AudioClip StruckSound; // Struck Effect
    protected GameObject EffectInst;
    public float EffectLifetime = 2.0f;
    public Vector3 EffectOffset = Vector3.zero;
    public string EffectBone = string.Empty;
    public float StructEffectLifetime = 1.5f;

    protected Vector3 EffectDir = Vector3.zero;
    protected Vector3 EffectPos = Vector3.zero;

    public override void RunEvent(Beatable beat) {
        base.RunEvent(beat);




        if (null == beat) return;


        // When the bone lookup returns null, the owner's own position is used.
        Transform trans = beat.SearchHierarchyForBone(beat.transform, EffectBone);

        if (null != trans) {
            EffectPos = trans.position;
        } else {
            EffectPos = beat.transform.position;
        }

        EffectPos += GetOffset(beat.gameObject, EffectOffset);

        EffectDir = beat.transform.forward;
    }

    /// <summary>
    /// EffectPos and EffectDir are set only in RunEvent, so it must run before this object's first
    /// frame.
    /// </summary>
    protected virtual void Start() {
        if (null != EffectPrefab) {

            this.transform.position = EffectPos;
            this.transform.rotation = Quaternion.LookRotation(EffectDir);
            EffectInst = Instantiate(EffectPrefab, this.transform.position, this.transform.rotation) as GameObject;
            EffectInst.transform.parent = this.transform;
        }
    }
    public override void OnDamage(Beatable ch, Vector3 vPos, int nCurHitCount, int nTotalHitCount){
        base.OnDamage(ch, vPos, nCurHitCount, nTotalHitCount);
        RunStruck();

    }
    void RunStruck()
    {
        if (null != StruckEffectPrefab)
        {
            GameObject Inst = Instantiate(StruckEffectPrefab, this.transform.position, this.transform.rotation) as GameObject;
            if (null != Inst)
            {
                // Each struck prefab removes itself after StructEffectLifetime seconds.
                Destroy(Inst, StructEffectLifetime);
            }

        }
        if (null != StruckSound)
        {
            AudioSource Source = SoundManager.PlayCappedSFX(StruckSound, StruckSound.name, 1.0f, 1.0f, this.transform.position);

            if (null != Source)
            {
                SoundManagerTools.MistAudioControl(ref Source);
            }

        }
    }
}
