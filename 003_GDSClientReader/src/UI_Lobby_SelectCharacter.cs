/*
 * Drives lobby character selection among three slots. Each frame, Update runs Init once player
 * data exists and then reads swipes. Left and right swipes step the slot index cyclically, and a
 * short tap raycasts the Player layer to pick a character directly. A slot change rotates the
 * lobby and fades the info panels out and back in. If the player owns that class, it also makes
 * that class the main character and plays a random select voice. The main character goes to the
 * server only when the component is disabled, and only if it differs from the last value sent.
 */
using UnityEngine;
using System.Collections.Generic;
using NetworkData;

public class UI_Lobby_SelectCharacter : MonoBehaviour
{
    public OneFingerSwipeModule swipe;

    float _startTime;
    /// <summary>
    /// Seconds left before the faded slot panels come back. It is set to 0.3 on fade-out and
    /// counted down in Update_ActiveCharInfoUI.
    /// </summary>
    float HideUIWaitTime;
    /// <summary>
    /// Seconds left before the how-to-get hint fades out; it is set to 2 when the hint is shown.
    /// </summary>
    float HideGetInfoWaitTime;

    float _waitTime = 5f;
    float _disappearTime = 0.3f;
    float _appearTime = 0.3f;

    public UILabel label_GetInfo;
    public GameObject[] charInfo;

    /// <summary>
    /// Class types in slot order: the slot 0 character first, then the second and third classes
    /// that GameDB pairs with it.
    /// </summary>
    GDE_ClassType[] myClassTypes;
    /// <summary>
    /// Selected slot, kept in the range 0 to 2 by the swipe handling.
    /// </summary>
    int crrChoisSlotID = 0;
    GDE_ClassType prevSelectID;
    /// <summary>
    /// Main character ID as last sent or loaded. SendSelectHero compares against it so that an
    /// unchanged choice is not sent again.
    /// </summary>
    GDE_ClassType LastSendID;

    bool isInit = false;

    bool isPressed = false;

    void Awake()
    {
		LobbyManager lobbyMng = LobbyManager.GetInstance();
		// The swipe module is added at runtime, so any scene-assigned value of swipe is replaced
		// here.
		swipe = gameObject.AddComponent<OneFingerSwipeModule>();
		if (swipe != null)
		{
			swipe.Init(lobbyMng.Swipe_MinPixel, lobbyMng.Swipe_MaxPixel, lobbyMng.Swipe_MinTime, lobbyMng.Swipe_MaxTime);
		}
    }

    void OnEnable()
    {
        if (PlayerData.gPlayerData == null)
        {
            return;
        }

        Refresh();

        isPressed = false;
    }

    /// <summary>
    /// Only a press-down is recorded; a release leaves isPressed as it is, and the tap branch of
    /// Update_Input clears it.
    /// </summary>
    void OnPress(bool press)
    {
        if (!press)
        {
            return;
        }

        isPressed = press;
    }

    /// <summary>
    /// Repeats the data part of Init without loading voices, so the panels match the current main
    /// character each time the object is enabled.
    /// </summary>
    public void Refresh()
    {   
        LastSendID = (GDE_ClassType)PlayerData.gPlayerData.PlayerInfo.MainCharacterID;

        crrChoisSlotID = PlayerData.gPlayerData.FindSlot_ByClass(LastSendID);

        int mainID = PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot(0).CharacterID;
        myClassTypes = new GDE_ClassType[3] { (GDE_ClassType)mainID, GameDB.GetInstance().Get_SecondCharacter((GDE_ClassType)mainID), GameDB.GetInstance().Get_ThirdCharacter((GDE_ClassType)mainID) };

        SetHeroInfo();

    }

    void Init()
    {
        // Runs once. If player data is not ready, the flag stays false and Update retries on the
        // next frame.
        if (isInit)
            return;

        if (PlayerData.gPlayerData == null)
            return;

        isInit = true;                    

        LastSendID = (GDE_ClassType)PlayerData.gPlayerData.PlayerInfo.MainCharacterID;

        crrChoisSlotID = PlayerData.gPlayerData.FindSlot_ByClass(LastSendID);

        int mainID = PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot(0).CharacterID;
        myClassTypes = new GDE_ClassType[3] { (GDE_ClassType)mainID, GameDB.GetInstance().Get_SecondCharacter((GDE_ClassType)mainID), GameDB.GetInstance().Get_ThirdCharacter((GDE_ClassType)mainID) };

        SetHeroInfo();

        InitSelectVoice();
    }

    void OnDisable()
    {
        // The isPlaying check stops a disable outside play mode from sending a request.
        if (Application.isPlaying)
            SendSelectHero();

        isPressed = false;
    }

    void Update()
    {
        if (PlayerData.gPlayerData == null)
        {
            return;
        }

        if (!isInit)
        {
            Init();
            return;
        }

        Update_Input();
        Update_ActiveCharInfoUI();
    }
    
    #region Input
    void Update_Input()
    {
		if (swipe == null)
		{
			return;
		}

		// While a popup or a second lobby window is open, active touch is switched off and the
		// frame ends. When touch is already off, the code goes on, switches it back on and reads
		// the swipe.
		if (MonoSingleton<UI_Manager>.instance.IsPopUpOpen()
			|| LobbyManager.GetInstance().GetLobbyUIMgr().GetOpenWindowCount() > 1
			)
		{
			if (swipe.GetTouchActive() == true)
			{
				swipe.SetTouchActive(false);
				return;
			}
		}

        int nBeforeSlot = crrChoisSlotID;

        if (swipe.GetTouchActive() == false)
		{
			swipe.SetTouchActive(true);
		}

        switch (swipe.GetSwipeUpDir())
		{
			case OneFingerSwipeModule.Dir._LEFT:
                // A left swipe wraps from slot 2 to 0, and a right swipe wraps from 0 to 2.
                if (++crrChoisSlotID >= 3)
                    crrChoisSlotID = 0;

                isPressed = false;
                break;

			case OneFingerSwipeModule.Dir._RIGHT:
                if (--crrChoisSlotID < 0)
                    crrChoisSlotID = 2;

                isPressed = false;
                break;

            case OneFingerSwipeModule.Dir._UP:
            case OneFingerSwipeModule.Dir._DOWN:
                isPressed = false;
                break;

			default:
                // A tap is a recorded press that is now released with a swipe vector under 10 in
                // magnitude. A hit on a LobbyCharacter selects the slot the lobby UI manager
                // returns for its class.
                if (isPressed == true && swipe.IsUp == true)
                {
                    if( swipe.GetSwipePower().magnitude < 10)
                    {
                        if (Camera.main != null)
                        {
                            Ray ray = Camera.main.ScreenPointToRay(swipe.ScreenPos_Input);
                            RaycastHit hit = new RaycastHit();
                            if (Physics.Raycast(ray, out hit, Mathf.Infinity, 1 << LayerMask.NameToLayer("Player")))
                            {
                                LobbyCharacter lobbchar = hit.collider.gameObject.GetComponent<LobbyCharacter>();
                                if( lobbchar == null)
                                {
                                    return;
                                }
                                crrChoisSlotID = LobbyManager.GetInstance().GetLobbyUIMgr().GetNoByChar(lobbchar.ClassType);
                            }
                        }
                    }
                                        
                    isPressed = false;
                }
				break;
        }

        // Any slot change restarts the fade sequence. The main character changes only when the
        // player owns the new slot's class, so unowned slots are shown but not selected.
        if (nBeforeSlot != crrChoisSlotID)
        {
            _startTime = 0.0f;

            MoveDir(crrChoisSlotID);

            if (PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)myClassTypes[crrChoisSlotID]) != null)
            {
                PlayerData.gPlayerData.PlayerInfo.MainCharacterID = (int)myClassTypes[crrChoisSlotID];

                AudioClip lobbyCharSelectVoiceClip = GetLobbyCharSelectRandomVoice((GDE_ClassType)PlayerData.gPlayerData.PlayerInfo.MainCharacterID);
                if (lobbyCharSelectVoiceClip != null)
                {
                    AudioSource aSource = SoundManager.PlayCappedSFX(lobbyCharSelectVoiceClip, lobbyCharSelectVoiceClip.name, 1.0f, 1.0f, Vector3.zero);
                    SoundManagerTools.make2D(ref aSource);
                } 
            }
            

            
        }
    }

    void Update_ActiveCharInfoUI()
    {
        // When the fade-out wait ends, the panels are rebuilt and faded in, and the hint appears
        // if the player has no character in that slot. The hint then hides itself 2 seconds later.
        if (HideUIWaitTime > 0f)
        {
            HideUIWaitTime -= Time.deltaTime;
            if (HideUIWaitTime <= 0f)
            {
                SetHeroInfo();
                HideAndSeeCharSlot(true);

                if (PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot(crrChoisSlotID) == null)
                    HideAndSeeGetInfo(true);
            }
        }

        if (HideGetInfoWaitTime > 0f)
        {
            HideGetInfoWaitTime -= Time.deltaTime;
            if (HideGetInfoWaitTime <= 0f)
            {
                HideAndSeeGetInfo(false);
            }
        }
    }

    void MoveDir(int crrChois)
    {
        HideAndSeeCharSlot(false);
        HideAndSeeGetInfo(false);

        LobbyManager.GetInstance().GetLobbyUIMgr().RotateCharacterLobby(crrChois);
    }

    /// <summary>
    /// Fades four named children of every panel, so FindChild needs those names to exist. Fading
    /// out also arms the 0.3-second wait before the panels fade back in.
    /// </summary>
    void HideAndSeeCharSlot(bool bAble)
    {
        if (bAble)
        {
            for (int i = 0; i < charInfo.Length; i++)
            {
                TweenAlpha.Begin(charInfo[i].transform.FindChild("back").gameObject, _appearTime, 1f);
                TweenAlpha.Begin(charInfo[i].transform.FindChild("Icon_leader").gameObject, _appearTime, 1f);
                TweenAlpha.Begin(charInfo[i].transform.FindChild("@Label").gameObject, _appearTime, 1f);
                TweenAlpha.Begin(charInfo[i].transform.FindChild("@LabelSub").gameObject, _appearTime, 1f);
            }
        }
        else
        {
            for (int i = 0; i < charInfo.Length; i++)
            {
                TweenAlpha.Begin(charInfo[i].transform.FindChild("back").gameObject, _disappearTime, 0f);
                TweenAlpha.Begin(charInfo[i].transform.FindChild("Icon_leader").gameObject, _disappearTime, 0f);
                TweenAlpha.Begin(charInfo[i].transform.FindChild("@Label").gameObject, _disappearTime, 0f);
                TweenAlpha.Begin(charInfo[i].transform.FindChild("@LabelSub").gameObject, _disappearTime, 0f);
            }

            HideUIWaitTime = 0.3f;
        }
    }

    void HideAndSeeGetInfo(bool bAble)
    {
        if (bAble)
        {
            HideGetInfoWaitTime = 2f;

            TweenAlpha.Begin(label_GetInfo.gameObject, _appearTime, 1f);

            // The hint key uses the slot number plus one; for example, slot 2 gives
            // TOOLTIP_GETCHARACTER_3, which is inserted into the GETCHARACTER_INFORMATION format.
            label_GetInfo.text = string.Format(Localization.Get("GETCHARACTER_INFORMATION"), Localization.Get(string.Format("TOOLTIP_GETCHARACTER_{0}", crrChoisSlotID + 1)));
        }
        else
        {
            TweenAlpha.Begin(label_GetInfo.gameObject, _disappearTime, 0f);
        }
    }

    void SendSelectHero()
    {
        if (PlayerData.gPlayerData == null || PlayerData.gPlayerData.PlayerInfo == null)
            return;

        if ((int)LastSendID == PlayerData.gPlayerData.PlayerInfo.MainCharacterID)
            return;

        LastSendID = (GDE_ClassType)PlayerData.gPlayerData.PlayerInfo.MainCharacterID;

        LobbyManager.GetInstance().GetProtocolHandler().Send_LobbySelectHero(PlayerData.gPlayerData.PlayerInfo.MainCharacterID);
    }
    #endregion

    #region UI

    void SetHeroInfo()
    {
        if (PlayerData.gPlayerData == null || myClassTypes == null)
            return;

        for (int i = 0; i < myClassTypes.Length; i++)
        {
            // Rotates panels so the selected class lands in panel 0. Example with three panels and
            // slot 1 selected: class 0 goes to panel 2, class 1 to panel 0 and class 2 to panel 1.
            int index = i - crrChoisSlotID;
            if (index < 0)
                index = charInfo.Length + index;

            NetworkData.CharacterInfo crrChar = RefreshStat(i);
            if (crrChar == null)
            {
                charInfo[index].GetComponent<LobbyCharacterInfo>().SetInfo(UI_Helper.GetUIText_Class(myClassTypes[i]), Localization.Get(string.Format("TOOLTIP_GETCHARACTER_{0}", i + 1)), false, myClassTypes[i]);
            }
            else
            {
                int nCrrLevel = GameDB.GetInstance().CalculatePlayerLevel(crrChar.Exp);

                // Owned class: its level is derived from experience, and it is flagged when it is
                // the current main character.
                charInfo[index].GetComponent<LobbyCharacterInfo>().SetInfo(UI_Helper.GetUIText_Class((GDE_ClassType)crrChar.CharacterID), string.Format("Lv {0}", nCrrLevel), PlayerData.gPlayerData.PlayerInfo.MainCharacterID == (int)myClassTypes[i] ? true : false, (GDE_ClassType)crrChar.CharacterID);
            }
        }
    }

    NetworkData.CharacterInfo RefreshStat(int idx)
    {
       return PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)myClassTypes[idx]);
    }

    #endregion

    #region select voice
    private List<List<AudioClip>> clip_SelectVoice = null;

    private void InitSelectVoice()
    {
        // Holds one entry per class type, indexed by enum value. A class with no head string or no
        // clips keeps a null entry.
        clip_SelectVoice = new List<List<AudioClip>>((int)GDE_ClassType.GDE_Class_Max);

        for (GDE_ClassType type = GDE_ClassType.GDE_Class_None; type < GDE_ClassType.GDE_Class_Max; ++type )
        {
            clip_SelectVoice.Add(null);

            string strHeadName = GetHeadString_ClassType(type);
            if (strHeadName == null || strHeadName.Length <= 0)
            {
                continue;
            }

            List<AudioClip> new_list = new List<AudioClip>();
            int i = 1;
            // Loads numbered clips from 1 upward until the first missing one. Only one zero is
            // padded, so clip 10 is requested with the suffix Robby010.
            while (true)
            {
                AudioClip findClip = MonoSingleton<DataLoadManager>.instance.LoadVoice_CrrLanguage(string.Format("{0}_Voice_Robby0{1}", strHeadName, i));
                if (findClip == null)
                {
                    break;
                }
                
                new_list.Add(findClip);
                ++i;
            }

            if (new_list.Count > 0)
            {
                clip_SelectVoice[(int)type] = new_list;
            }
        }        
    }

    private string GetHeadString_ClassType(GDE_ClassType type)
    {
        switch (type)
        {
            case GDE_ClassType.GDE_Class_Giantic:
                return "HVS";
            case GDE_ClassType.GDE_Class_Shooter:
                return "DUG";
            case GDE_ClassType.GDE_Class_Striker:
                return "STR";
            default:
                return null;
        }
    }

    /// <summary>
    /// Returns null before voices are loaded or when the class has none. Otherwise it picks a
    /// random clip; Unity's integer Random.Range excludes the upper bound, so every index is valid.
    /// </summary>
    private AudioClip GetLobbyCharSelectRandomVoice(GDE_ClassType type)
    {
        if (null == this.clip_SelectVoice)
        {
            return null;
        }

        List<AudioClip> selected_list = this.clip_SelectVoice[(int)type];
        if (null == selected_list || selected_list.Count <= 0)
        {
            return null;
        }

        return selected_list[Random.Range(0, selected_list.Count)];
    }
    #endregion
}
