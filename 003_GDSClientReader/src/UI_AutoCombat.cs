/*
 * Manages a three-state auto-combat button. A click moves None to Auto to AutoX2 and back to None.
 * AutoCombatManager is switched on when leaving None and off when returning to None; going from
 * Auto to AutoX2 only changes the state. UpdateAutoCombatUI shows the sprites, stores the state in
 * PlayerData and sets the game time scale for AutoX2. IsPossibleAutoCombat decides by dungeon type
 * and clear record, and a click while it is false plays the description tip instead. Start also
 * turns auto on for a first-time stage of dungeon type zero.
 */
using UnityEngine;

public class UI_AutoCombat : MonoBehaviour
{
	private enum EAutoState
	{
		/// <summary>
		/// These integer values are what Activate_AutoCombat stores and what StartBufAuto receives.
		/// </summary>
		EAS_None	      = 0,
		EAS_Auto	      = 1,
		EAS_AutoX2	    = 2
	}

	public UISprite BtnSpriteOff;
	public GameObject BtnSpriteOn;
	public GameObject BtnAutoImg;
	public GameObject BtnAutoImgx2;
	public GameObject LockImg;
	
	private EAutoState m_eAuto	= EAutoState.EAS_None;

	[SerializeField] private GameObject _AutoDesc = null;

	// 자동 전투 튜토리얼창 튜토리얼
	[SerializeField] private UITweener[]		tw_tip;
	EventDelegate.Callback _callBackFinish	= null;
	
	// Use this for initialization
	void Start () {
		VisibleAutoCombatBtn();

		// 첫 스테이지에서 Manual Play 여부 체크
		CheckFirstStageAndIsManual();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if ( IsAutoCombat() == true && GameController.GetInstance() != null )
		{
			// Play time accumulates in both Auto and AutoX2.
			GameController.GetInstance().gameStatDataManager.AutoPlayTime += Time.deltaTime; 
		}
	}
	
	public bool IsAutoCombat()
	{
		return ( m_eAuto != EAutoState.EAS_None );
	}
	
	public bool IsAutoCombatx2 ()
	{
		return m_eAuto == EAutoState.EAS_AutoX2;
	}
	
	public void StartBufAuto(int iAutoState)
	{
		if( true == IsPossibleAutoCombat() )
		{
			// An argument of 0 is promoted to Auto, so restoring a saved state always turns auto
			// combat on; 2 restores AutoX2.
			m_eAuto = (EAutoState)iAutoState;
			switch (m_eAuto)
			{
			case EAutoState.EAS_None:
			case EAutoState.EAS_Auto:
				m_eAuto = EAutoState.EAS_Auto;
				// Avata Unit인 경우 AutoCombatManager쪽으로 별도 처리하게 만든다
				MonoSingleton< AutoCombatManager >.instance.ToggleAutoCombat( PlayerController.GetInstance().GetPlayerUnit( PlayerUnitID.Avatar ), true );
				break;
			case EAutoState.EAS_AutoX2:
				MonoSingleton< AutoCombatManager >.instance.ToggleAutoCombat( PlayerController.GetInstance().GetPlayerUnit( PlayerUnitID.Avatar ), true );
				break;
			}
			UpdateAutoCombatUI();
		}
	}
	
       
	public void OnClick()
	{
		if(IsPossibleAutoCombat() == true)
		{
			// 클릭사운드
			if ( MonoSingleton<AudioClipManager>.instance != null )
			{
				MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent( AudioClipManager.eEffectAudioClip.Normal_clip );
			}

			switch (m_eAuto)
			{
			case EAutoState.EAS_None:
				m_eAuto = EAutoState.EAS_Auto;
				MonoSingleton< AutoCombatManager >.instance.ToggleAutoCombat( PlayerController.GetInstance().GetPlayerUnit( PlayerUnitID.Avatar ), true );
				break;
			case EAutoState.EAS_Auto:
				m_eAuto = EAutoState.EAS_AutoX2; break;
			case EAutoState.EAS_AutoX2:
				m_eAuto = EAutoState.EAS_None;
				MonoSingleton< AutoCombatManager >.instance.ToggleAutoCombat( PlayerController.GetInstance().GetPlayerUnit( PlayerUnitID.Avatar ), false );
				break;
			default:	return;
			}
			
			UpdateAutoCombatUI();
		}
		else
		{
			StartAutoDescription();
		}
	}
	
	private void UpdateAutoCombatUI()
	{	
		BtnSpriteOn.gameObject.SetActive( m_eAuto != EAutoState.EAS_None );
		BtnSpriteOff.gameObject.SetActive( m_eAuto == EAutoState.EAS_None );
		BtnAutoImg.SetActive(m_eAuto == EAutoState.EAS_Auto);
		BtnAutoImgx2.SetActive(m_eAuto == EAutoState.EAS_AutoX2);

		// Saved as 0, 1 or 2.
		PlayerData.gPlayerData.Activate_AutoCombat = ( (int)m_eAuto );

		// Time Scale update
		MonoSingleton<UI_Manager>.instance.LoadCombatUI().GetCombatUI().InitGameTimeScale(m_eAuto == EAutoState.EAS_AutoX2);
	}
	
	
	private bool IsPossibleAutoCombat()
	{
		if ( true == GameController.IsValid() )
		{
			GDS_ClientDefine.GDS_Stage stageInfo	= GameController.GetInstance().gameStageMgr.StageInfo;
			if( null != stageInfo )
			{
				switch ( stageInfo.DungeonType )
				{
				case GDE_DungeonType.GDE_DungeonType_Story :
				{
					if (GameController.GetInstance().gameStageMgr.CurStageMode == GDE_StageMode.GDE_StageMode_Easy)
					{
						// On easy mode, availability depends only on the isManual flag, not on a
						// clear record.
						if (PlayerData.gPlayerData.isManual == false) return true; else return false;
					}
					return CheckClearStage_forAutoPossible();
				}
				case GDE_DungeonType.GDE_DungeonType_Special :
					return CheckClearStage_forAutoPossible();

				case GDE_DungeonType.GDE_DungeonType_Tutorial:
					return false;

				// Dungeon types not listed here always allow auto combat.
				default :	return true;
				}
			}
		}
		// Returns false when there is no GameController or no stage info.
		return false;
	}
	
	/// <summary>
	/// 자동전투 가능한 던전인지 체크해서 버튼을 켜고 끈다
	/// </summary>
	private void VisibleAutoCombatBtn()
	{
		// Follows the same dungeon rules as IsPossibleAutoCombat but controls visibility. Story
		// easy mode with isManual set hides the button. An uncleared stage keeps the button
		// visible with the lock image, so a click shows the description.
		if(GameController.IsValid() == true)
		{
			GDS_ClientDefine.GDS_Stage stageInfo = GameController.GetInstance().gameStageMgr.StageInfo;

			if (stageInfo != null)
			{
				switch (stageInfo.DungeonType)
				{
					case GDE_DungeonType.GDE_DungeonType_Story:
						gameObject.SetActive(true);
						// 쉬움모드: 쉬움모드로 스킵한 경우에는 자동전투 사용안된다
						if (GameController.GetInstance().gameStageMgr.CurStageMode == GDE_StageMode.GDE_StageMode_Easy)
						{
							if (PlayerData.gPlayerData.isManual == false)
							{
								LockImg.SetActive(false);
							}
							else
							{
								gameObject.SetActive(false);
							}
						}
						else
						{
							CheckClearStage_forLockImg();
						}
						break;

					case GDE_DungeonType.GDE_DungeonType_Special:
						gameObject.SetActive(true);
						CheckClearStage_forLockImg();
						break;

					case GDE_DungeonType.GDE_DungeonType_Tutorial:
						gameObject.SetActive(false);
						break;

					default:
						gameObject.SetActive(true);
						LockImg.SetActive(false);
						break;
				}
			}
		}
	}

	private void StartAutoDescription()
	{
		_AutoDesc.SetActive(true);
		// DeActiveAutoDesc is added to every tweener and hides the tip when a tween finishes.
		_callBackFinish = DeActiveAutoDesc;
		foreach (UITweener item in tw_tip)
		{
			item.ResetToBeginning();
			item.PlayForward();
			item.AddOnFinished(_callBackFinish);
		}
	}
	private void DeActiveAutoDesc()
	{
		_AutoDesc.SetActive(false);
		_callBackFinish	= null;
	}

	/// <summary>
	/// 자동 전투가 최초로 나올 시기의 스테이지
	/// 첫 스테이지에서 Manual Play 여부 체크
	/// </summary>
	private void CheckFirstStageAndIsManual()
	{
		GDS_ClientDefine.GDS_Stage currStageInfo = GameController.GetInstance().gameStageMgr.StageInfo;
		// Compares the dungeon type with its zero value.
		if (currStageInfo != null && currStageInfo.DungeonType == 0)
		{
			if (IsPossibleAutoCombat() == true)
			{
				NetworkData.StageClearInfo sclear = PlayerData.gPlayerData.FindStageClearInfo(currStageInfo.StageID);
				// With no clear record, the state is set to None so that the OnClick step lands on
				// Auto; that click also plays the click sound.
				if (sclear == null)
				{
					m_eAuto = EAutoState.EAS_None;
					OnClick();
				}
			}
		}
	}
	/// <summary>
	/// 해당 스테이지를 클리어 했는지 체크
	/// </summary>
	private void CheckClearStage_forLockImg()
	{
		// Looks up the clear record by the current stage ID and mode together, so clearing one
		// mode does not unlock another.
		if (PlayerData.gPlayerData.FindStageClearInfoMode(GameController.GetInstance().gameStageMgr.CurStageID, GameController.GetInstance().gameStageMgr.CurStageMode) != null)
		{
			LockImg.SetActive(false);
		}
		else
		{
			LockImg.SetActive(true);
		}
	}
	/// <summary>
	/// 자동전투가 가능한 상태인지 확인
	/// </summary>
	/// <returns></returns>
	private bool CheckClearStage_forAutoPossible()
	{
		if (PlayerData.gPlayerData.FindStageClearInfoMode(GameController.GetInstance().gameStageMgr.CurStageID, GameController.GetInstance().gameStageMgr.CurStageMode) != null)
		{
			return true;
		}
		return false;
	}
}
