/*
 * Shows another player's characters and equipment in a lobby window. SetParams takes the
 * PlayerUnitID, and OpenWindow refreshes the equip slots and the name panel. Update waits until
 * the back texture has a draw call, then spawns the 3D character one render queue above it, lays
 * out the character slots and sets the meta frame. OnChangeSelectedChar rebuilds the lobby
 * character for the chosen slot and refreshes the stat panels. Closing removes the lobby
 * characters, calls CameraCullPlayer(false) and clears InitPlayer so the next open sets everything
 * up again.
 */
using UnityEngine;
using System.Collections.Generic;
public class UI_Window_OtherStatus : UI_WindowLobbyBase
{
    public UI_OtherStatusEquipSlot Head;
    public UI_OtherStatusEquipSlot Body;
    public UI_OtherStatusEquipSlot Weapon;
    public UI_OtherStatusEquipSlot Neck;
    public UI_OtherStatusEquipSlot Bracelet;
    public UI_OtherStatusEquipSlot Ring;
    public UI_OtherStatusEquipSlot Glove;
    public UI_OtherStatusEquipSlot Shose;

    public UI_OtherStatusPlayerStat_Name_Lv PlayerInfo_Main;
    public UI_OtherStatusPlayerStat_Info PlayerStat_Window;

    public UITexture BackRenderObject;

    public GameObject SlotWindow;
    public GameObject[] SlotChar;
    public GameObject[] Btn_Arrows;
    [SerializeField]
    private UITexture metaFrame;
    int cnt_SelectedChar;   // Current on SlotChar Index
    /// <summary>
    /// Number of character descriptions for PlayerID, set in InitSlot; the arrow buttons wrap
    /// around it.
    /// </summary>
    int cnt_Char;
    

    /// <summary>
    /// Per-renderer, per-material render queues captured by InitRender and raised by
    /// UpdateDrawCall. Indexed in the order GetComponentsInChildren returns the renderers.
    /// </summary>
    System.Collections.Generic.List<int[]> renderQue;
    System.Collections.Generic.List<int[]> prev_renderQue;
    /// <summary>
    /// Back texture queue as of the last InitRender or UpdateDrawCall change.
    /// </summary>
    int prevRenderQue;

    PlayerUnitID PlayerID;



    public void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.ChallengeOtherStatus);
    }
    public override void Init()
    {
        base.Init();
    }
    public override void SetParams(params object[] ParamList)
    {
        base.SetParams(ParamList);

        if (ParamList != null && ParamList.Length > 0)
        {
            PlayerID = (PlayerUnitID)ParamList[0];
            
        }
    }
    public override void OpenWindow()
    {
        base.OpenWindow();

        Refresh();
    }

    
    /// <summary>
    /// Gates Update's one-time setup; InitCharacter sets it and both close paths clear it.
    /// </summary>
    bool InitPlayer = false;
    void Update()
    {
        

        // The back texture's drawCall is null until the widget is drawn, and the character queue
        // is taken from it, so setup waits for it.
        if (!InitPlayer &&
            null != BackRenderObject.drawCall)
        {
            // InitCharacter spawns the character first, and InitSlot then rebuilds it for the
            // selected slot through OnChangeSelectedChar.
            InitCharacter();
            InitSlot();
            InitMetaFrame();
            UI_Helper.CameraCullPlayer(true);
        }
    }

    /// <summary>
    /// When the back texture's queue differs from prevRenderQue, adds 1 to every stored queue and
    /// applies them to the current character's materials. The step is 1 however far the back queue
    /// moved. It needs renderQue from InitRender with the same renderer and material layout as the
    /// current character.
    /// </summary>
    public void UpdateDrawCall()
    {
        if (prevRenderQue != BackRenderObject.drawCall.renderQueue)
        {

            Debug.Log( "prevRenderQue :" + prevRenderQue + ", BackRenderObject.drawCall.renderQueue :" +  BackRenderObject.drawCall.renderQueue);

            int backRenderQueue = BackRenderObject.drawCall.renderQueue + 1;


            {
                for (int i = 0; i < renderQue.Count; ++i)
                {
                    for (int j = 0; j < renderQue[i].Length; ++j)
                    {
                        renderQue[i][j] = renderQue[i][j] + 1;
                        Debug.Log("renderQue[i][j] :" + renderQue[i][j]);
                    }
                }

                LobbyCharacter character = LobbyManager.GetInstance().GetLobbyUIMgr().GetLobbySelectedPlayerCharacter();
                Renderer[] allrenderer = character.GetComponentsInChildren<Renderer>(true);

                for (int i = 0; i < allrenderer.Length; ++i)
                {
                    for (int j = 0; j < allrenderer[i].materials.Length; ++j)
                    {
                        allrenderer[i].materials[j].renderQueue = renderQue[i][j];
                        Debug.Log("renderQue[i][j] :" + renderQue[i][j]);
                    }
                }


            }


            prevRenderQue = BackRenderObject.drawCall.renderQueue;
        }

    }

    

    /// <summary>
    /// Records the back queue, sets every shared material's queue to 1000, then snapshots each
    /// renderer's material queues into renderQue.
    /// </summary>
    void InitRender()
    {
        LobbyCharacter character = LobbyManager.GetInstance().GetLobbyUIMgr().GetLobbySelectedPlayerCharacter();

        prevRenderQue = BackRenderObject.drawCall.renderQueue;

        Renderer[] allrenderer = character.GetComponentsInChildren<Renderer>(true);
        foreach (var render in allrenderer) if (render != null && render.sharedMaterial != null)
            {
                render.sharedMaterial.renderQueue = 1000;
            }

        {
            renderQue = new System.Collections.Generic.List<int[]>();

            for (int i = 0; i < allrenderer.Length; ++i)
            {
                renderQue.Add(new int[allrenderer[i].materials.Length]);
                for (int j = 0; j < allrenderer[i].materials.Length; ++j)
                {
                    renderQue[i][j] = allrenderer[i].materials[j].renderQueue;
                    Debug.Log("renderQue[" + i + "][" + j + "] :" + allrenderer[i].materials[j].renderQueue);
                }
            }
        }
        



    }
    private void InitCharacter()
    {
        // Falls back to 4000 without a back texture; otherwise the character draws one queue above
        // the back texture.
        int render = 4000;

        if (null != BackRenderObject)
        {
            render = BackRenderObject.drawCall.renderQueue + 1;
        }
        
        

        Debug.Log("BackRenderObject.drawCall.renderQueue :" + BackRenderObject.drawCall.renderQueue);
        Debug.Log("reqnderque :L" + render);
        LobbyManager.GetInstance().GetLobbyUIMgr().InitLobbyPlayerCharacter(PlayerID, LobbyPlayerType.RankDetailInfo, render);
        LobbyManager.GetInstance().GetLobbyUIMgr().SetCharacterOtherStatus(PlayerID);
        InitPlayer = true;
    }

    public override void CloseWindow()
    {
        base.CloseWindow();

        LobbyManager.GetInstance().GetLobbyUIMgr().RemoveAllLobbyPlayerCharacter();
        UI_Helper.CameraCullPlayer(false);

        InitPlayer = false;
    }
    public override void CloseWindow_GoBack()
    {
        base.CloseWindow_GoBack();

        LobbyManager.GetInstance().GetLobbyUIMgr().RemoveAllLobbyPlayerCharacter();
        UI_Helper.CameraCullPlayer(false);

        InitPlayer = false;
    }

    void InitSlot()
    {
        // Marks the default character's slot. If several are default the last one wins, and if
        // none is, cnt_SelectedChar keeps its previous value.
        List<PlayerDesc> descList = PlayerData.gPlayerData.FindCharacterDescList(PlayerID);

        for(int i = 0 ; i < SlotChar.Length ; ++i)
        {
            SlotChar[i].SetActive(false);
            // Every slot starts hidden and unhighlighted, and the loop below shows only the first
            // cnt_Char slots, so SlotChar needs at least that many entries.
            SlotChar[i].transform.FindChild("On").gameObject.SetActive(false);

            if(descList.Count > i)
            {
                if (descList[i].IsDefaultChar)
                    cnt_SelectedChar = i;

                SlotChar[i].transform.FindChild("On").gameObject.SetActive(descList[i].IsDefaultChar);

            }

        }


        cnt_Char = descList.Count;
        const float slotGap = 72.0f;
        // Centres the slots on x 0 with a 72 gap: three characters sit at -72, 0 and 72, two at
        // -36 and 36, and one at 0. y and z stay at 1 from Vector3.one.
        float start_x = -(slotGap * (cnt_Char - 1) * 0.5f);
        for(int i = 0 ; i < cnt_Char ; ++i)
        {
            // Set Position
            Vector3 slotPosition = Vector3.one;
            slotPosition.x = start_x + (slotGap * i);
            SlotChar[i].transform.localPosition = slotPosition;

            SlotChar[i].SetActive(true);
        }

        foreach(var btn in Btn_Arrows)
        {
            // Arrows appear only when there is more than one character to cycle through.
            if (cnt_Char > 1)
            {
                btn.SetActive(true);
            }
            else
            {
                btn.SetActive(false);
            }
        }

        OnChangeSelectedChar(cnt_SelectedChar);
    }
    public void SelectNextChar()
    {
        // Wraps around: with three characters, index 2 goes to 0, and SelectPrevChar takes 0 to 2.
        if (cnt_Char == ++cnt_SelectedChar)
            cnt_SelectedChar = 0;
        OnChangeSelectedChar(cnt_SelectedChar);
    }
    public void SelectPrevChar()
    {
        if (0 > --cnt_SelectedChar)
            cnt_SelectedChar = cnt_Char - 1;
        OnChangeSelectedChar(cnt_SelectedChar);
    }



    
    /// <summary>
    /// Zeroes equip rotation on all characters, then refreshes the eight equip slots and the name
    /// panel. PlayerStat_Window is left to OnChangeSelectedChar.
    /// </summary>
    public override void Refresh()
    {
        LobbyManager.GetInstance().SetEquipRotateZeroAllCharacter();

        //***************************************************
        // Set Equip Slot//
        Head.Refresh();
        Body.Refresh();
        Weapon.Refresh();
        Neck.Refresh();
        Bracelet.Refresh();
        Ring.Refresh();
        Shose.Refresh();
        Glove.Refresh();


        //***************************************************
        // Set Player
        PlayerInfo_Main.Refresh();
    }
    



    public void OnChangeSelectedChar(int charIdx)
    {
        cnt_SelectedChar = charIdx;

        // Rebuilds the character one queue above the back texture.
        LobbyManager.GetInstance().GetLobbyUIMgr().InitLobbyPlayerCharacter(PlayerID, LobbyPlayerType.RankDetailInfo, BackRenderObject.drawCall.renderQueue + 1);
        LobbyManager.GetInstance().GetLobbyUIMgr().SetCharacterOtherStatus(PlayerID, cnt_SelectedChar);

        for (int i = 0; i < SlotChar.Length; ++i)
        {
            // Only the selected slot keeps its "On" highlight.
            SlotChar[i].transform.FindChild("On").gameObject.SetActive(cnt_SelectedChar == i);
        }
        
        Refresh();

        var player_descList = PlayerData.gPlayerData.FindCharacterDescList(PlayerID);
        // The stat window is refreshed only when the index lies within the description list.
        if (player_descList.Count > cnt_SelectedChar)
            PlayerStat_Window.Refresh_Simple(player_descList[cnt_SelectedChar]);

    }
    /// <summary>
    /// Fixed slot buttons map to indices 0, 1 and 2.
    /// </summary>
    public void OnChangeSelectedChar_1()
    {
        CharacterSelectBtnSound();
        OnChangeSelectedChar(0);
    }
    public void OnChangeSelectedChar_2()
    {
        CharacterSelectBtnSound();
        OnChangeSelectedChar(1);
    }
    public void OnChangeSelectedChar_3()
    {
        CharacterSelectBtnSound();
        OnChangeSelectedChar(2);
    }

    void CharacterSelectBtnSound()
    {
        if (AudioClipManager.instance != null)
            AudioClipManager.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.CharSelect_clip);
    }

    public void GoPVP()
    {
        // Clears the entry cert key before moving to the PVP ready screen; nothing happens if
        // there is no UI manager.
        PlayerData.gPlayerData.EnterGame_CertKey = string.Empty;
        LobbyUIManager ui = LobbyManager.GetInstance().GetLobbyUIMgr();
        if (null != ui)
        {
            ui.GoToChallengePVPReady(null);
        }
    }


    void InitMetaFrame()
    {
        // Sums the level of every MetaForcesInfos entry across all characters. For example, levels
        // 3 and 2 on one character and 4 on another give 9, and GetMetaFrame picks the frame
        // texture from that total.
        List<PlayerDesc> descList = PlayerData.gPlayerData.FindCharacterDescList(this.PlayerID);
        int level = 0;
        for (int i = 0; i < descList.Count; ++i)
        {
            foreach (var InfoList in descList[i].MetaForcesInfos)
            {
                level += InfoList.level;
            }
        }

        metaFrame.gameObject.SetActive(true);
        metaFrame.mainTexture = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture(UI_Helper.GetMetaFrame(level));

    }
}
