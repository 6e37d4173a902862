/*
 * Drives one passive-skill slot in the skill screen. SetSkillID stores the skill, and RefreshData
 * fills the icon, a level label out of 30 and a plus marker from the player's owned skill and the
 * level table. A tap forwards the skill to the parent UI_PassiveSkillInfo unless its tab animation
 * is running. PlayAnimationPassive sets that tab state to Run and starts a level-up clip; Update
 * polls it each frame, and when it ends the slot hides it, refreshes the lobby windows and sets
 * the state back to Ready. StopAnimationPassive sets Ready at once.
 */
using UnityEngine;

public class UI_PassiveSkillCell_Slot : MonoBehaviour 
{
	GDE_SK_Passive		_SkillID;

	public GameObject	NotAcquired;
	public GameObject	Selected;

	public UISprite		Icon;
	public UILabel		Lv;
	public UILabel 		Lv_MAX;
	
	public GameObject spritePlus;
	
	// 선택 슬롯의 정보
	public UI_PassiveSkillInfo	PassiveSkillInfo;
	
	// 2016-02-01 UI 개편
	[SerializeField] private Animation	animPassive = null;
	private bool isCheck = false;
	
	/*--------------------------------------------------*
	  Public Method
	 *--------------------------------------------------*/
	
	
	/*
	 * MonoBehaviour Method
	 */
	void Start () 
	{
	}

	void Update()
	{
		UpdateAnimation();
	}
	
	public void SetSkillID( GDE_SK_Passive eSubSkill)
	{
		_SkillID = eSubSkill;
		
		RefreshData();
	}
	
	public void RefreshData()
	{
		NetworkData.UserPassiveSkill passiveSkill = PlayerData.gPlayerData.Skill_FindMyPassive(_SkillID);
		
		// An unowned skill counts as level 0 for the label, but its table row is looked up at
		// level 1 or higher; for example, level 0 reads the level 1 entry.
		int level = 0;
		int BaseLevel = 1;
		if (passiveSkill == null)
		{
			NotAcquired.SetActive(true);
		}
		else
		{
			NotAcquired.SetActive(false);
			level = passiveSkill.Level;
		}
		
		GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive levelupItem = GameDB.GetInstance().FindLevelUpSkillEffect_UserPassive(_SkillID, (level > BaseLevel ? level : BaseLevel));
		
		if (levelupItem != null)
		{
			Icon.spriteName = levelupItem.Icon;
			
			// 2016-02-01 UI 개편
			if( levelupItem.SkillLv < 30 )
			{
                Lv.gameObject.SetActive( true );
                Lv_MAX.gameObject.SetActive( false );
                Lv.text = string.Format("{0} / {1}", level, 30 );

                int iNextLevel = level + 1;

                GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive levelupItemNext = 
                    GameDB.GetInstance().FindLevelUpSkillEffect_UserPassive(_SkillID, iNextLevel);

                // When no row exists for the next level, the plus marker keeps whatever state it
                // had.
                if( levelupItemNext != null )
                {
                    if( PlayerData.gPlayerData.PlayerInfo.AccountLv >= levelupItemNext.ReqLv )
                        spritePlus.SetActive(true);
                    else
                        spritePlus.SetActive(false);
                }
			}
			else
			{
				Lv.gameObject.SetActive( false );
				Lv_MAX.gameObject.SetActive( true );
				spritePlus.SetActive(false);
			}
		}
	}

	private void CheckAbleSkill( int SkillId)
	{
		
	}
	
	//UI 이벤트 함수
	public void Process_SelectSlot()
	{
        // Taps are ignored while a level-up animation holds the tabs in Run.
        if (PassiveSkillInfo.tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;

		PassiveSkillInfo.SetSelectSkillSlot(_SkillID);
		
		//OnClickSound
		BtnEffectSound(AudioClipManager.eEffectAudioClip.Normal_clip);
	}

	public bool IsSkillID( GDE_SK_Passive eSubSkill )
	{
		return _SkillID == eSubSkill;
	}
	
	public void SetSelect( bool bSelect)
	{
		Selected.SetActive(bSelect);
	}
	
	public bool IsSelected()
	{
		return Selected.active;
	}
	
	//2016-02-01 UI 개편
	private void UpdateAnimation()
	{
		// Runs only after PlayAnimationPassive has set the flag, so a finished clip triggers the
		// refreshes a single time.
		if( isCheck == true )
		{
			if( animPassive.isPlaying == false )
			{
				animPassive.gameObject.SetActive( false);
				isCheck = false;
				
				// 패시브 스킬 화면 갱신
				LobbyManager.GetInstance().GetLobbyUIMgr().RefreshAllOpenWindow();
				LobbyManager.GetInstance().GetLobbyUIMgr().RefreshLobbyCharacterStatus();
				
                PassiveSkillInfo.tabs.nowState = UI_TabButtonS.AnimationState.Ready;
			}
		}
	}
	
	public void PlayAnimationPassive()
	{
		animPassive.gameObject.SetActive( true);
		animPassive["LevelUP_Skill_Passive"].wrapMode = WrapMode.Once;
		animPassive.Play("LevelUP_Skill_Passive");
		
		BtnEffectSound (AudioClipManager.eEffectAudioClip.Item_clip);
		isCheck = true;
        PassiveSkillInfo.tabs.nowState = UI_TabButtonS.AnimationState.Run;
	}
	
	public void StopAnimationPassive()
	{
		animPassive.gameObject.SetActive( false);
		// Rewinds the clip to its start so the next play begins from the first frame.
		animPassive["LevelUP_Skill_Passive"].time = 0f;
        PassiveSkillInfo.tabs.nowState = UI_TabButtonS.AnimationState.Ready;
	}
	
	private void BtnEffectSound(AudioClipManager.eEffectAudioClip _clip)
	{
		if(MonoSingleton<AudioClipManager>.instance != null)
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
	}
}
