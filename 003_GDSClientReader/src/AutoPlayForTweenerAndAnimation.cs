/*
 * Replays every child Animation and UITweener, inactive ones included, on each enable; tweens are
 * reset first so each replay starts from the beginning.
 */
using UnityEngine;

public class AutoPlayForTweenerAndAnimation : MonoBehaviour
{
    Animation[] anims;
    UITweener[] tweens;

    void Awake()
    {
        anims = this.GetComponentsInChildren<Animation>(true);
        tweens = this.GetComponentsInChildren<UITweener>(true);
    }

    void OnEnable()
    {
        foreach (var anim in anims)
            anim.Play();
        foreach (var tw in tweens)
        {
            tw.ResetToBeginning();
            tw.PlayForward();
        }
    }
}
