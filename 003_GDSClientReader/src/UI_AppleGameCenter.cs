using UnityEngine;

/// <summary>
/// Game Center button; it hides itself in Start, so another script must activate it.
/// </summary>
public class UI_AppleGameCenter : MonoBehaviour 
{
	public GameObject AppleSubMenu;

	private bool	bSubOpen	=	false;
	private float	fCurTime	=	0f;
	private float	CLOSE_TIME	=	3f;

	void Start()
	{
		AppleSubMenu.SetActive(false);
		gameObject.SetActive(false);
	}

	void Update()
	{
		if(bSubOpen == true)
		{
			fCurTime += Time.deltaTime;

			// The submenu closes by itself more than 3 seconds after opening.
			if(fCurTime > CLOSE_TIME)
			{
				AppleSubMenu.SetActive(false);
				fCurTime = 0;
				bSubOpen = false;
			}
		}
	}
	
	public void ClickEvent_AppleGameCenter()
	{
		// An unauthenticated click only starts the authentication check; the menu opens on a later
		// click.
		if (MonoSingleton<ZENNOBEX_Mist>.instance.IsAppleGameCenterAuthenticate())
		{
			if (AppleSubMenu.active)
			{
				Close_SubMenu();
			}
			else
			{
				Open_SubMenu();
			}
		}
		else
		{
			// 로컬 플레이어 인증 체크
			MonoSingleton<ZENNOBEX_Mist>.instance.CheckAppleGameCenterAuthenticate_ByGameCenterBtn();
		}
	}
    
	public void Request_Connect_AppleGameCenater()
	{
		MonoSingleton<ZENNOBEX_Mist>.instance.Connect_AppleGameCenter(null);
	}
	
	private void Close_SubMenu()
	{
		AppleSubMenu.SetActive(false);
		fCurTime = 0f;
		bSubOpen = false;
	}

	private void Open_SubMenu()
	{
		AppleSubMenu.SetActive(true);
		bSubOpen = true;
	}

	/*
     * 애플 게임센터 ui의 경우 계정 현황 확인용 입니다. 에셋에 구현된 부분을 바로 가져와서 사용 합니다.
     * 향후 커스터마이징을 원할 경우 open~~~() 을 제거하고 원하는 ui 스크립트를 호출 해 주세요
     */
	public void Open_AppleGameCenter_Achievements()
	{
		GameCenterManager.showAchievements();
	}
	
	public void Open_AppleGameCenter_Leaderboard()
	{
		GameCenterManager.showLeaderBoards();
	}
}
