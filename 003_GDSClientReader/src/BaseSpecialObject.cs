/*
 * Runs a timed special damage effect. RunEvent resets the lifetime countdown and hands the owner
 * and the OnHitMark callback to SpecialDmger. Update counts the lifetime down each frame and feeds
 * SpecialDmger a 0-to-1 progress value. Each hit callback damages the gathered enemies that the
 * SpecialDamage accepts, then reports back to SpecialDmger.
 */
using UnityEngine;
using System.Collections.Generic;

public class BaseSpecialObject : EffectObject {
    public SpecialDamager SpecialDmger = null;
    public float SpecialDmgerLifeTime = 2.0f;
    private float CurLifeTime = 2.0f;

    public override void RunEvent(Beatable beat) {
        base.RunEvent(beat);

        if (null == beat) return;

        CurLifeTime = SpecialDmgerLifeTime;

        if (null != SpecialDmger) {
            SpecialDmger.Init(beat, 0, OnHitMark);
        }


    }



    void OnHitMark(SpecialDamage Dmg, int CurHitNo, int TotalHitCount) {

        if (null == SpecialDmger || null == Dmg) return;

        List<Beatable> TargetBeatable = new List<Beatable>();
        GetTargetsGathering( ref TargetBeatable);

        for (int i = 0; i < TargetBeatable.Count; ++i) {
            Beatable Target = TargetBeatable[i];
            if (Dmg.IsValidAttack(Target)) {
                GoCamShake();
                OnDamage(Target, this.transform.position, CurHitNo, TotalHitCount);
                SpecialDmger.PostHitDamage(Dmg);
            }
        }

        SpecialDmger.PostDamage(Dmg);
    }

    void Update() {

        CurLifeTime -= Time.deltaTime;

        if (CurLifeTime <= 0) {
            DestroySelf();
        }

        // After DestroySelf above, SpecialDmger is null, so a dying object skips this last update.
        if (null != SpecialDmger) {
            SpecialDmger.Update(GetLifeTime());
        }
    }


    public override void DestroySelf() {
        if (null != SpecialDmger) {
            SpecialDmger.Remove();
            SpecialDmger = null;
        }

        base.DestroySelf();
    }

    /// <summary>
    /// Elapsed fraction of the lifetime. With SpecialDmgerLifeTime 2 and CurLifeTime 0.5, this
    /// gives (2 - 0.5) / 2 = 0.75. A lifetime at or below 0.001 returns 0 instead of dividing by
    /// nearly zero.
    /// </summary>
    float GetLifeTime() {
        if (SpecialDmgerLifeTime > 0.001f) {
            return (SpecialDmgerLifeTime - CurLifeTime) / SpecialDmgerLifeTime;
        }

        return 0;
    }
}
