using UnityEngine;
using UnityEngine.UI;
using Mist;
using Mist.Common;

/// <summary>
/// Tab strip for the three heroes on the combo list; ActiveCharType holds the shown hero and starts
/// as GDE_Class_None until the first Open.
/// </summary>
public class UI_ComboTab : MonoBehaviour
{
    public UI_ComboListWindow ComboListWindow;
    public GDE_ClassType ActiveCharType;

    // 캐릭터 3개
    public GameObject Btn_1_On = null;
    public GameObject Btn_2_On = null;
    public GameObject Btn_3_On = null;

    void Start()
    {
        
    }

	public void Open()
	{
		// Only the first open picks a default tab, so reopening keeps the hero last viewed.
		if(ActiveCharType == GDE_ClassType.GDE_Class_None)
			ChangeTabTo1();
	}

    // 캐릭터 타입  선택 0:캐릭터 1 , 1: 캐릭터 2 , 2: 캐릭터 3
    public void SetCharType(GDE_ClassType Type)
    {
        // 스트라이커 셀렉트 됐을 때
        if (Type == GDE_ClassType.GDE_Class_Striker)
        {
            // Exactly one of the three highlight objects stays active, matching the chosen hero.
            Btn_1_On.SetActive(true);
            Btn_2_On.SetActive(false);
            Btn_3_On.SetActive(false);

            // The list is refreshed after the highlight switches so both always show the same
            // hero.
            ComboListWindow.SelectCharacter(Type);
        }
        // 슈터
        else if (Type == GDE_ClassType.GDE_Class_Shooter)
        {
            Btn_1_On.SetActive(false);
            Btn_2_On.SetActive(true);
            Btn_3_On.SetActive(false);

            ComboListWindow.SelectCharacter(Type);
        }
        // 자이언트
        else if (Type == GDE_ClassType.GDE_Class_Giantic)
        {
            Btn_1_On.SetActive(false);
            Btn_2_On.SetActive(false);
            Btn_3_On.SetActive(true);

            ComboListWindow.SelectCharacter(Type);
        }
    }

    /// <summary>
    /// Tab handlers do nothing before player data exists, and re-clicking the active tab skips the
    /// refresh.
    /// </summary>
    public void ChangeTabTo1()
	{
        // Without player data the cells cannot look up hero levels, so no tab change is made.
        if (PlayerData.gPlayerData == null)
			return;
		
		// 해당 캐릭터가 선택되지 않았을 경우
		if(ActiveCharType != GDE_ClassType.GDE_Class_Striker)
		{
			// 표시해주는 넘버를 1로 변경
			ActiveCharType = GDE_ClassType.GDE_Class_Striker;
            // 이미지 재설정
            SetCharType(ActiveCharType);
        }
	}
	
	public void ChangeTabTo2()
	{
        if (PlayerData.gPlayerData == null)
			return;
		
		// 해당 캐릭터가 선택되지 않았을 경우
		if(ActiveCharType != GDE_ClassType.GDE_Class_Shooter)
		{
			// 표시해주는 넘버를 2로 변경
			ActiveCharType = GDE_ClassType.GDE_Class_Shooter;
            // 이미지 재설정
            SetCharType(ActiveCharType);
        }
	}
	
	public void ChangeTabTo3()
	{
        if (PlayerData.gPlayerData == null)
			return;
		
		// 해당 캐릭터가 선택되지 않았을 경우
		if(ActiveCharType != GDE_ClassType.GDE_Class_Giantic)
		{
			// 표시해주는 넘버를 3으로 변경
			ActiveCharType = GDE_ClassType.GDE_Class_Giantic;
            // 이미지 재설정
            SetCharType(ActiveCharType);
        }
	}
}
