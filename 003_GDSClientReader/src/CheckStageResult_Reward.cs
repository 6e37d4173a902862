/*
 * Switches between two reward displays by the player's manual flag: reward shows when isManual is
 * false, auto_reward when it is true, and the other is hidden.
 */
using UnityEngine;

public class CheckStageResult_Reward : MonoBehaviour
{

    public GameObject reward;
    public GameObject auto_reward;

    public void CheckStageResult()
    {
        if (!PlayerData.gPlayerData.isManual)
        {
            reward.SetActive(true);
            auto_reward.SetActive(false);
        }
        else
        {
            reward.SetActive(false);
            auto_reward.SetActive(true);
        }
    }
}
