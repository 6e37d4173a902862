/*
 * Plays gacha box animations by mapping each GachaAnim value to a clip name on the object's legacy
 * Animation component. It also reports whether a clip is playing and how long a clip is. Each
 * public method returns early when the Animation component or the clip name is missing.
 */
using UnityEngine;


public class UI_GachaBoxAnimationManager : MonoBehaviour 
{
	public enum GachaAnim
	{
		None = 0,
		Open,
		Suffle,
		SuffleSecond,
	}

    public void PlayAnim(GachaAnim ani)
    {
        // An Animation component is required; without one nothing plays.
        if ( this.animation && base.animation)
        {
            string animName = GetGachaAnimName(ani);
            if (string.IsNullOrEmpty(animName) == false)
            {
                AnimationState aniState = base.animation[animName];
                // The clip plays at twice its normal speed, whatever the number of calls.
                aniState.speed = 2.0f;

                this.animation.Play(animName);
            }
        }
    }

    public bool IsPlayingAnim(GachaAnim ani)
    {
        if (this.animation != null)
        {
            string animName = GetGachaAnimName(ani);
            if (string.IsNullOrEmpty(animName) == false)
            {
                return base.animation.IsPlaying(animName);
            }
        }

        return false;
    }

    public float GetAnimLength(GachaAnim ani)
    {
        if (this.animation != null)
        {
            string animName = GetGachaAnimName(ani);
            if (string.IsNullOrEmpty(animName) == false)
            {
                // This is the clip's own length, not divided by the speed of 2 that PlayAnim sets.
                return base.animation[animName].length;
            }
        }

        return 0.0f;
    }

    /// <summary>
    /// The names must match the clip names on the Animation component exactly. None gives an empty
    /// string, so the public methods then do nothing, return false or return 0.
    /// </summary>
    protected string GetGachaAnimName(GachaAnim ani)
    {
        if (ani == GachaAnim.Open)
        {
            return "GachaOpen";
        }
        else if (ani == GachaAnim.Suffle)
        {
            return "Gachashuffle";
        }
        else if (ani == GachaAnim.SuffleSecond)
        {
            return "GachaSuffleSecond";
        }

        return string.Empty;
    }
}
