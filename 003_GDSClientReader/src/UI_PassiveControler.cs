/*
 * Runs PassiveSkillInfo's setup at Start and on each later enable; Refresh repeats it only once
 * Start has run.
 */
using UnityEngine;

public class UI_PassiveControler : MonoBehaviour 
{
    public UI_PassiveSkillInfo PassiveSkillInfo;
    bool bIsFalse;

    void OnEnable()
    {
        if (bIsFalse == true)
            Init();
    }

    void Init()
    {
        PassiveSkillInfo.InitPassiveSkillInfo();
    }

	// Use this for initialization
	void Start () 
    {
        // The flag is raised first, so the manual OnEnable call here runs Init; the enable that
        // happens before Start skips it.
        bIsFalse = true;
        OnEnable();
	}

    public void Refresh()
    {
        if (bIsFalse == true)
            PassiveSkillInfo.InitPassiveSkillInfo();
    }
}
