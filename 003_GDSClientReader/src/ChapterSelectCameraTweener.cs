/*
 * Snaps a camera to the end pose of a chapter-to-chapter Animation clip, so the view sits on the
 * requested chapter with no visible transition.
 */
using UnityEngine;

public class ChapterSelectCameraTweener : MonoBehaviour {

    /// <summary>
    /// fromChapter is never read; the camera is placed by SetCameraPosByForce(toChapter) alone.
    /// </summary>
    public void MoveCamera( int fromChapter, int toChapter )
    {
        SetCameraPosByForce( toChapter );
    }

    /// <summary>
    /// Each chapter uses the clip that ends on it, and Chapter1 takes the clip coming from
    /// Chapter5. An ID that matches none of the five Chapter values plays nothing and leaves the
    /// camera where it is.
    /// </summary>
    public void SetCameraPosByForce( int ChapterID )
    {
        Animation an = GetComponent<Animation>();
        if (ChapterID == (int)Chapter.Chapter1)
        {
            string AniName = "Chapter5_To_Chapter1";
            an.Play(AniName);
            // Setting normalizedTime to 1 right after Play moves the clip state to its last frame,
            // so the camera takes the final pose at once instead of animating there.
            an[AniName].normalizedTime = 1.0f;
        }
        else if (ChapterID == (int)Chapter.Chapter2)
        {
            string AniName = "Chapter1_To_Chapter2";
            an.Play(AniName);
            an[AniName].normalizedTime = 1.0f;
        }
        else if (ChapterID == (int)Chapter.Chapter3)
        {
            string AniName = "Chapter2_To_Chapter3";
            an.Play(AniName);
            an[AniName].normalizedTime = 1.0f;
        }
        else if (ChapterID == (int)Chapter.Chapter4)
        {
            string AniName = "Chapter3_To_Chapter4";
            an.Play(AniName);
            an[AniName].normalizedTime = 1.0f;
        }
        else if (ChapterID == (int)Chapter.Chapter5)
        {
            string AniName = "Chapter4_To_Chapter5";
            an.Play(AniName);
            an[AniName].normalizedTime = 1.0f;
        }
    }

}
