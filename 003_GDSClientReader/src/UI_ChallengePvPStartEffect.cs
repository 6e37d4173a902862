/*
 * Counts down the duel start delay from GameDB and shows a digit sprite for each whole second
 * left. At zero it swaps to the fight image, and a coroutine hides the whole effect one second
 * later.
 */
using UnityEngine;
using Mist;

public class UI_ChallengePvPStartEffect : MonoBehaviour
{
    public UISprite fightImage;
    public UISprite timeImage;

    float duel_start_time;
    int prev_second_time;

    void Awake()
    {
        duel_start_time = GameDB.GetInstance().DuelStartTime;
    }

    void Update()
    {
        duel_start_time -= Time.deltaTime;

        if (duel_start_time > 0.0f)
        {
            // Rounds up, so 2.3 seconds left shows the "3" sprite.
            UpdateImage(Mathf.CeilToInt(duel_start_time));
        }
        else if ( !fightImage.gameObject.activeSelf )
        {
            timeImage.gameObject.SetActive(false);
            fightImage.gameObject.SetActive(true);
            StartCoroutine(DeactiveEffect());
        }
    }

    void UpdateImage(int new_second)
    {
        if ( prev_second_time == new_second )
            return;

        timeImage.spriteName = GetSecondTimeImage(new_second);
        prev_second_time = new_second;
    }

    string GetSecondTimeImage(int second)
    {
        switch ( second )
        {
        case 2: return "txtImg_count_2";
        case 3: return "txtImg_count_3";
        case 4: return "txtImg_count_4";
        case 5: return "txtImg_count_5";
        }
        // Any value outside 2–5, including anything above 5, falls back to the "1" sprite.
        return "txtImg_count_1";
    }

    System.Collections.IEnumerator DeactiveEffect()
    {
        yield return new WaitForSeconds(1.0f);
        gameObject.SetActive(false);
    }

}
