/*
 * Refreshes the three active skill effect views together when RefreshData is called.
 */
using UnityEngine;

public class UI_WindowSkillUp_Active : MonoBehaviour 
{
    public UI_ActiveSkill Effect_1;
    public UI_ActiveSkill Effect_2;
    public UI_ActiveSkill Effect_3;

    public void RefreshData()
    {
        Effect_1.RefreshData();
        Effect_2.RefreshData();
        Effect_3.RefreshData();
    }
}
