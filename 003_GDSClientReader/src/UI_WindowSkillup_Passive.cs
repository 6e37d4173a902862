/*
 * Refreshes every child of ParentGrid through its UI_PassiveSkill component, so each child must
 * carry one.
 */
using UnityEngine;

public class UI_WindowSkillup_Passive : MonoBehaviour 
{
    public GameObject PassiveSkillPrefab;
    public GameObject ParentGrid;
	
	public GameObject NotAcquired;
	
	public void RefreshData()
    {
        for( int i = 0; i < ParentGrid.transform.childCount; i++ )
        {
            ParentGrid.transform.GetChild(i).GetComponent<UI_PassiveSkill>().RefreshData();
        }
    }
}
