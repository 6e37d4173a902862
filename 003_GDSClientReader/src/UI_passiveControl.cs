/*
 * Initializes the passive skill slots from Start and on every later enable; the flag stops the
 * enable before Start from initializing.
 */
using UnityEngine;

public class UI_passiveControl : MonoBehaviour
{
    public UI_PassiveSkillInfo PassiveSkillInfo;
	
	private bool bIsFalse = false;

    void OnEnable()
    {
        if (bIsFalse)
            Init();
    }

    void Init()
    {
        PassiveSkillInfo.InitPassiveSkillInfo();
    }
	
	// Use this for initialization
	void Start () 
	{
		bIsFalse = true;
		OnEnable();
	}

    public void Refresh()
    {
		if( bIsFalse)
			PassiveSkillInfo.InitPassiveSkillInfo();
	}
}
