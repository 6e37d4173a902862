/*
 * Keeps name-keyed registries of cinematic sequences and environment sequencers, dresses cutscene
 * actors in the player's current equipment, and plays at most one cinematic at a time. Awake
 * publishes the singleton and a disabled listener, and Init must run afterwards to fill the
 * registries, prepare the actor root and dress the actors. Play hands the start to CombatManager's
 * cutscene mode when the cine view is not active yet. Stop undoes the visual, audio, monster and
 * actor changes, either at once or after the exit fade. crr_Seq, the current sequence, is the
 * state shared by Play, Stop, their deferred callbacks and IsPlaying.
 */
using UnityEngine;
using System.Collections.Generic;
using WellFired;
public class SequenceCutsceneManager : MonoBehaviour {
    public List<SequenceInfo> seqList;
    public List<USSequencer> seqList_forEnv;
    public AudioListener audioListener;
    /// <summary>
    /// Keyed by the sequence GameObject's name. Init and AddCineSequence keep the first entry for a
    /// name and reject later ones.
    /// </summary>
    Dictionary<string, global::SequenceInfo> dic_Seq = new Dictionary<string,global:: SequenceInfo>();
    Dictionary<string, USSequencer> dic_Seq_forEnv = new Dictionary<string, USSequencer>();
    /// <summary>
    /// Null whenever no cinematic is current. Play sets it before any deferred start, and Stop
    /// clears it before doing anything else.
    /// </summary>
    global::SequenceInfo crr_Seq = null;
    /// <summary>
    /// Every successful Play overwrites this, with null when no callback is given. Stop captures it
    /// before cleanup and invokes it once that sequence's cleanup has run.
    /// </summary>
    public EventDelegate.Callback StopCallBack = null;
    /// <summary>
    /// Chooses Stop's path. True takes the full exit through cutscene mode and actor cleanup; false
    /// only stops and hides the sequence and restores renderers, monsters and skybox.
    /// </summary>
    public bool AutoInActiveCineView = false;

    /// <summary>
    /// Assigned in Awake, so the most recently awakened manager wins. It is null before any Awake.
    /// </summary>
    static public SequenceCutsceneManager Instance { get; private set; }

    public bool ContainCineSequence(string name)
    {
        return dic_Seq.ContainsKey(name);
    }

    /// <summary>
    /// On a duplicate name only the SequenceInfo component is destroyed, its GameObject stays, and
    /// false is returned. Otherwise the object is moved under the child named Sequence_Cinematic;
    /// if that child is missing, FindChild gives null and the object becomes a scene root.
    /// </summary>
    public bool AddCineSequence(global::SequenceInfo seqInfoComp)
    {
        if (dic_Seq.ContainsKey(seqInfoComp.gameObject.name))
        {
            DestroyImmediate(seqInfoComp);
            return false;
        }

        seqInfoComp.transform.parent = this.transform.FindChild("Sequence_Cinematic");
        dic_Seq.Add(seqInfoComp.gameObject.name, seqInfoComp);
        return true;
    }

    public Transform ActorRootTransform { get; private set; }
    public Transform TriggerRootTransform { get; private set; }

    /// <summary>
    /// Adds one actor under ActorRootTransform, which Init sets, and dresses it when its name
    /// matches one of the three class actors the player owns. Without player data or a matching
    /// character the actor is just hidden. On every path past the null check the actor ends
    /// inactive.
    /// </summary>
    public void AddActor(GameObject goActor)
    {
        if (goActor == null)
            return;

        goActor.transform.parent = ActorRootTransform;

        if( PlayerData.gPlayerData == null)
        {
            goActor.SetActive(false);
            return;
        }

        NetworkData.CharacterInfo characterInfo = null;

        switch (goActor.name)
        {
            case "Dug_Cutscene":
                characterInfo = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)GDE_ClassType.GDE_Class_Shooter);
                break;
            case "Str_Cutscene":
                characterInfo = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)GDE_ClassType.GDE_Class_Striker);
                break;
            case "Hvs_Cutscene":
                characterInfo = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)GDE_ClassType.GDE_Class_Giantic);
                break;
        }

        if (characterInfo == null)
        {
            goActor.SetActive(false);
            return;
        }

        Transform actorTransform = goActor.transform;

        // Passing true also reaches inactive children. The whole GameObject of each renderer is
        // destroyed along with its children before the equipment is rebuilt.
        Renderer[] normalEquipmentRenderer = actorTransform.GetComponentsInChildren<Renderer>(true);
        foreach (Renderer eachNormal in normalEquipmentRenderer)
            GameObject.DestroyImmediate(eachNormal.gameObject);

        int WeaponTypeID = 0;
        int WeaponUpgradeLV = 0;
        int armorTypeID = 0;
        int AccessoryTypeID = 0;
        int costumeTypeID = 0;

        PlayerData.gPlayerData.Inven_GetEquipedTypeID(characterInfo.CharacterID, ref WeaponTypeID, ref WeaponUpgradeLV, ref armorTypeID, ref AccessoryTypeID, ref costumeTypeID);
        PlayerEquipment playerEquipment = new PlayerEquipment(actorTransform, (GDE_ClassType)characterInfo.CharacterID, false);

        CharactorCostumeLocalSetting charactorCostumeLocalSetting = PlayerData.gPlayerData.GetCostumeHideInfo(PlayerData.gPlayerData.FindSlot_ByClass((GDE_ClassType)characterInfo.CharacterID));
        float weaponImage = 0f;
        float armorIamge = 0f;
        int equipCrr = 0;
        int equipMax = 0;
        if (PlayerData.gPlayerData.Inven_GetEquipedItemLv((GDE_ClassType)characterInfo.CharacterID, GDE_EquipSlot.GDE_EquipSlot_Weapon, ref equipCrr, ref equipMax))
        {
            // Maps the equipped level onto 0..1, from level 1 up to the maximum: level 3 of 5
            // gives 2/4 = 0.5, level 1 gives 0 and level 5 gives 1. The value stays 0 when the
            // lookup returns false.
            weaponImage = ((float)(equipCrr - 1)) / ((float)(equipMax - 1));
        }

        if (PlayerData.gPlayerData.Inven_GetEquipedItemLv((GDE_ClassType)characterInfo.CharacterID, GDE_EquipSlot.GDE_EquipSlot_Armor, ref equipCrr, ref equipMax))
        {
            armorIamge = ((float)(equipCrr - 1)) / ((float)(equipMax - 1));
        }

        // isHideWeapon zeroes the accessory ID and isHideDress zeroes the costume ID. Weapon and
        // armor are always passed as looked up.
        playerEquipment.EquipAllPart(WeaponTypeID,
            WeaponUpgradeLV,
            armorTypeID,
            charactorCostumeLocalSetting.isHideWeapon == true ? 0 : AccessoryTypeID,
            charactorCostumeLocalSetting.isHideDress == true ? 0 : costumeTypeID,
            weaponImage,
            armorIamge);

        // Actors already on UICutScene have their whole hierarchy moved to that layer. Every other
        // layer, unnamed ones included, becomes CutScene.
        switch (LayerMask.LayerToName(goActor.gameObject.layer))
        {
            case "UICutScene":
                ChangeLayersRecursively(actorTransform, "UICutScene");
                break;
            case "CutScene":
            default:
                ChangeLayersRecursively(actorTransform, "CutScene");
                break;
        }
        goActor.SetActive(false);
    }


    /// <summary>
    /// True from a successful Play until Stop, including while a deferred start is still waiting on
    /// the fade.
    /// </summary>
    public bool IsPlaying
    {
        get
        {
            return (crr_Seq != null);
        }
    }

    /// <summary>
    /// The manager's own listener is created if absent and left disabled, so the main camera keeps
    /// the only active listener until SetActive_CutsceneAudioListener swaps them.
    /// TriggerRootTransform is null if there is no Triggers child.
    /// </summary>
    void Awake()
    {
        Instance = this;
        
        audioListener = GetComponent<AudioListener>();
        if (audioListener == null)
        {
            audioListener = gameObject.AddComponent<AudioListener>();
        }
        audioListener.enabled = false;

        TriggerRootTransform = this.transform.FindChild("Triggers");
    }

    /// <summary>
    /// Requires seqList and seqList_forEnv to be assigned; null entries and cinematics without a
    /// Sequencer are skipped. Every accepted cinematic object is deactivated, including a duplicate
    /// that was only logged. Every environment sequencer is stopped and deactivated.
    /// </summary>
    public void Init()
    {
        foreach (var data in seqList)
        {
            if (data == null)
                continue;

            if (data.Sequencer == null)
                continue;

            if (data.gameObject == null)
                continue;

            if (dic_Seq.ContainsKey(data.gameObject.name) == false)
                dic_Seq.Add(data.gameObject.name, data);
            else
                Debug.LogError(string.Format("{0} is Aleady Exist", data.gameObject.name));

            data.gameObject.SetActive(false);
        }

        foreach (var data in seqList_forEnv)
        {
            if (data == null)
                continue;

            // Unlike the cinematic list, a repeated name here makes Dictionary.Add throw, and that
            // includes a second call to Init.
            dic_Seq_forEnv.Add(data.gameObject.name, data);
            data.Stop();
            data.gameObject.SetActive(false);
        }

        // Creates an empty Actors child when none exists, so later code always has a root to
        // parent and search under.
        ActorRootTransform = transform.FindChild("Actors");
        if (ActorRootTransform == null)
        {
            GameObject newchild = new GameObject();
            newchild.name = "Actors";
            newchild.transform.parent = this.transform;
            ActorRootTransform = newchild.transform;
        }

        // Hides every actor already present and normalises its layer the same way AddActor does.
        for (int i = 0; i < ActorRootTransform.childCount; i++)
        {
            Transform actorSub = ActorRootTransform.GetChild(i);
            actorSub.gameObject.SetActive(false);
            switch (LayerMask.LayerToName(actorSub.gameObject.layer))
            {
                case "UICutScene":
                    ChangeLayersRecursively(actorSub, "UICutScene");
                    break;
                case "CutScene":
                default:
                    ChangeLayersRecursively(actorSub, "CutScene");
                    break;
            }
        }

        USTimelineObserver[] allObserver = this.GetComponentsInChildren<USTimelineObserver>();
        foreach(var each in allObserver)
        {
            // Observers ignore only the GUI layer, since the mask holds the single bit for that
            // layer. For example, a GUI layer at index 8 gives 1 << 8 = 256.
            each.layersToIgnore = (1 << LayerMask.NameToLayer("GUI"));
        }

        // GetComponentsInChildren without includeInactive finds only components on active objects.
        // Cameras and listeners under the sequences deactivated above are therefore not touched
        // here.
        Camera[] allCamera = this.GetComponentsInChildren<Camera>();
        foreach(var each in allCamera)
        {
            each.enabled = false;
        }

        AudioListener[] allListener = this.GetComponentsInChildren<AudioListener>();
        foreach (var each in allListener)
        {
            each.enabled = false;
        }


        // The player's characters are dressed last, after the actors were hidden and layered.
        Init_PlayerCharActors();
    }

    /// <summary>
    /// For each character slot of a known class, dresses the matching actor child with its
    /// equipment, forces the CutScene layer and initialises a TutorialActorSetAlpha component.
    /// Needs ActorRootTransform from Init, and slots whose actor child is absent are skipped.
    /// Unlike AddActor, nothing is hidden here.
    /// </summary>
    public void Init_PlayerCharActors()
    {
        if( PlayerData.gPlayerData == null)
        {
            Debug.LogError("SequenceCutsceneManager->Init_PlayerCharActors is Failed : PlayerData.gPlayerData is Null");
            return;
        }

        List<NetworkData.CharacterInfo> allCharacter = PlayerData.gPlayerData.CharacterSlot;
        if( allCharacter == null || allCharacter.Count <= 0)
        {
            Debug.LogError("SequenceCutsceneManager->Init_PlayerCharActors is Failed : PlayerData.gPlayerData.CharacterSlot is Not Vaild");
            return;
        }

        foreach (var each in allCharacter)
        {
            Transform actorTransform = null;

            switch((GDE_ClassType) each.CharacterID)
            {
                case GDE_ClassType.GDE_Class_Shooter:
                    actorTransform = ActorRootTransform.FindChild("Dug_Cutscene");
                    break;
                case GDE_ClassType.GDE_Class_Striker:
                    actorTransform = ActorRootTransform.FindChild("Str_Cutscene");
                    break;
                case GDE_ClassType.GDE_Class_Giantic:
                    actorTransform = ActorRootTransform.FindChild("Hvs_Cutscene");
                    break;
            }

            if (actorTransform == null)
                continue;
            
            Renderer[] normalEquipmentRenderer = actorTransform.GetComponentsInChildren<Renderer>(true);
            foreach( Renderer eachNormal in normalEquipmentRenderer)
                GameObject.DestroyImmediate(eachNormal.gameObject);

            int WeaponTypeID = 0;
            int WeaponUpgradeLV = 0;
            int armorTypeID = 0;
            int AccessoryTypeID = 0;
            int costumeTypeID = 0;

            PlayerData.gPlayerData.Inven_GetEquipedTypeID(each.CharacterID, ref WeaponTypeID, ref WeaponUpgradeLV, ref armorTypeID, ref AccessoryTypeID, ref costumeTypeID);
            PlayerEquipment playerEquipment = new PlayerEquipment(actorTransform, (GDE_ClassType)each.CharacterID, false);

            CharactorCostumeLocalSetting charactorCostumeLocalSetting = PlayerData.gPlayerData.GetCostumeHideInfo(PlayerData.gPlayerData.FindSlot_ByClass((GDE_ClassType)each.CharacterID));
            float weaponImage = 0f;
            float armorIamge = 0f;
            int equipCrr = 0;
            int equipMax = 0;
            if (PlayerData.gPlayerData.Inven_GetEquipedItemLv((GDE_ClassType)each.CharacterID, GDE_EquipSlot.GDE_EquipSlot_Weapon, ref equipCrr, ref equipMax))
            {
                weaponImage = ((float)(equipCrr - 1))/((float)(equipMax - 1));
            }

            if (PlayerData.gPlayerData.Inven_GetEquipedItemLv((GDE_ClassType)each.CharacterID, GDE_EquipSlot.GDE_EquipSlot_Armor, ref equipCrr, ref equipMax))
            {
                armorIamge = ((float)(equipCrr - 1)) / ((float)(equipMax - 1));
            }
            
            playerEquipment.EquipAllPart(WeaponTypeID,
                WeaponUpgradeLV,
                armorTypeID,
                charactorCostumeLocalSetting.isHideWeapon == true ? 0 : AccessoryTypeID,
                charactorCostumeLocalSetting.isHideDress == true ? 0 : costumeTypeID,
                weaponImage,
                armorIamge);
            
            // Always CutScene here, even for an actor that was on UICutScene.
            ChangeLayersRecursively(actorTransform,"CutScene");

            TutorialActorSetAlpha actorAlphaComp = actorTransform.gameObject.GetComponent<TutorialActorSetAlpha>();
            // Reuses an existing component so repeated calls do not stack copies.
            if (actorAlphaComp == null)
            {
                actorAlphaComp = actorTransform.gameObject.AddComponent<TutorialActorSetAlpha>();
            }

            actorAlphaComp.Init();
        }
    }

    /// <summary>
    /// Depth-first: sets the layer on trans and then on every descendant, active or not.
    /// </summary>
    public static void ChangeLayersRecursively(Transform trans, string name)
    {
        trans.gameObject.layer = LayerMask.NameToLayer(name);
        foreach (Transform child in trans)
        {
            ChangeLayersRecursively(child, name);
        }
    }



    /// <summary>
    /// Returns false for a null or unregistered name and when that sequence is already current; any
    /// other current sequence is stopped first. With DoNotStopAfterFinish the sequencer's finish
    /// and stop events are cleared, so the cinematic stays current until Stop is called. When the
    /// cine view is inactive, the start runs later inside CombatManager's cutscene-mode callback;
    /// when it is already active, the sequence starts at once from time zero.
    /// </summary>
    public bool Play(string _seqName, EventDelegate.Callback _stopCallBack = null, bool _autoInActiveCineView = false, bool DoNotStopAfterFinish = false)
    {
        if (_seqName == null || dic_Seq.ContainsKey(_seqName) == false)
            return false;

        if (crr_Seq != null)
        {
            if (crr_Seq.gameObject.name == _seqName)
                return false;

            // Stop runs before StopCallBack is replaced, so the callback that fires is the one
            // given with the old sequence.
            Stop();
        }

        crr_Seq = dic_Seq[_seqName];
        StopCallBack = _stopCallBack;

        if (DoNotStopAfterFinish == false)
        {
            // Both events route to Stop through FinishCallBack. Reaching the end or being stopped
            // by the sequencer therefore ends the cutscene here too.
            crr_Seq.Sequencer.PlaybackFinished = FinishCallBack;
            crr_Seq.Sequencer.PlaybackStopped = FinishCallBack;
        }
        else
        {
            crr_Seq.Sequencer.PlaybackFinished = null;
            crr_Seq.Sequencer.PlaybackStopped = null;
        }

        AutoInActiveCineView = _autoInActiveCineView;
        if (CombatManager.GetInstance().GetCombatUIMgr().IsActiveCineView() == false)
        {
            // The sequence is captured so the deferred start does nothing if Stop or another Play
            // changed crr_Seq while the fade was running.
            global::SequenceInfo playSeq = crr_Seq;
            EventDelegate.Callback playCallBack = delegate()
            {
                if (crr_Seq != playSeq)
                    return;
                crr_Seq.gameObject.SetActive(true);
                RenderSettings.skybox = crr_Seq.mat_SkyBox;

                // Listed objects have their renderers hidden for the cinematic, and Stop
                // re-enables them.
                if (crr_Seq.InActiveRenderer != null && crr_Seq.InActiveRenderer.Count > 0)
                {
                    foreach (var renderer in crr_Seq.InActiveRenderer)
                    {
                        if (renderer == null)
                            continue;
                        
                        if (renderer == false)
                            continue;

                        // Only renderers on active objects are found, and Stop uses the same call
                        // when it restores them.
                        Renderer[] allSub = renderer.GetComponentsInChildren<Renderer>();
                        foreach (var sub in allSub)
                        {
                            sub.enabled = false;
                        }
                    }
                }
                // Camera and listener are switched to the cutscene before playback starts.
                SetActive_CutsceneAudioListener(true);
                    crr_Seq.Play();
            };
            CombatManager.GetInstance().ActiveCutSceneMode(true, crr_Seq.bStartFade, playCallBack);
        }
        else
        {
            // The cine view is already active, so there is no fade. The sequence restarts from
            // time zero, and the listener swap of the deferred path is not made here.
            crr_Seq.gameObject.SetActive(true);
            crr_Seq.Sequencer.RunningTime = 0f;
            RenderSettings.skybox = crr_Seq.mat_SkyBox;

            if (crr_Seq.InActiveRenderer != null && crr_Seq.InActiveRenderer.Count > 0)
            {
                foreach (var renderer in crr_Seq.InActiveRenderer)
                {
                    if (renderer == null)
                        continue;

                    if (renderer == false)
                        continue;

                    Renderer[] allSub = renderer.GetComponentsInChildren<Renderer>();
                    foreach (var sub in allSub)
                    {
                        sub.enabled = false;
                    }
                }
            }
            crr_Seq.Play();
        }
        return true;
    }

    
    /// <summary>
    /// Pauses only the sequencer. crr_Seq stays set, so IsPlaying remains true, and SequenceInfo's
    /// BGM is not touched here.
    /// </summary>
    public bool Pause()
    {
        if (crr_Seq == null)
            return false;

        crr_Seq.Sequencer.Pause();
        return true;
    }

    /// <summary>
    /// Returns false if nothing is current. crr_Seq is cleared before any cleanup, so a nested Stop
    /// reached while cleaning up, such as one through FinishCallBack, returns false rather than
    /// repeating the work.
    /// </summary>
    public bool Stop()
    {
        if (crr_Seq == null)
            return false;

        SequenceInfo del_Seq = crr_Seq;
        crr_Seq = null;

        // Captured now, so a Play made during the fade cannot replace the callback meant for this
        // sequence.
        EventDelegate.Callback delCallBack = StopCallBack;
        // Leaving cutscene mode is deferred to the fade callback. If the cine view is already
        // inactive, the cleanup runs at once here.
        if (AutoInActiveCineView == true)
        {
            // Read once, before the callback is built. It decides whether cleanup waits for
            // CombatManager's exit fade or runs at once.
            bool cineViewActive = CombatManager.GetInstance().GetCombatUIMgr().IsActiveCineView();
            {
                // The full exit stops and hides the sequence, restores renderers and releases
                // listed monsters. It also gives the audio back to the main camera, clears the
                // skybox, removes the actors and finally runs the stop callback.
                EventDelegate.Callback finishCallback = delegate()
                {
                    RoomCamera room = GameController.GetInstance().gameStageMgr.mainCamera;

                    // Without an end fade, the main camera takes the last cinematic camera's
                    // position and rotation, so the view continues from where the cutscene left
                    // it.
                    if (del_Seq.bEndFade == false )
                    {
                        if(del_Seq.Sequencer.LastActiveCam != null)
                        {
                            Transform transCam = room.targetCamera.transform;
                            transCam.position = del_Seq.Sequencer.LastActiveCam.transform.position;
                            transCam.rotation = del_Seq.Sequencer.LastActiveCam.transform.rotation;
                        }
                    }
                    
                    del_Seq.Stop();
                    del_Seq.gameObject.SetActive(false);
                    
                    if (del_Seq.InActiveRenderer != null && del_Seq.InActiveRenderer.Count > 0)
                    {
                        foreach (var renderer in del_Seq.InActiveRenderer)
                        {
                            if (renderer == null)
                                continue;

                            
                            if (renderer == false)
                                continue;

                            Renderer[] allSub = renderer.GetComponentsInChildren<Renderer>();
                            foreach (var sub in allSub)
                            {
                                sub.enabled = true;
                            }
                        }
                    }

                    if (del_Seq.SpawnMobIDs_CutSceneEnd != null && del_Seq.SpawnMobIDs_CutSceneEnd.Count > 0)
                    {
                        // Every inactive monster whose ID is in the list is activated, so two
                        // monsters with the same ID both appear.
                        List<MonsterAI> mosnterAis = GameController.GetInstance().gameStageMgr.GetMobSpawner().InactiveMonsterList;
                        foreach (var mosnterAi in mosnterAis)
                        {
                            if (del_Seq.SpawnMobIDs_CutSceneEnd.Contains(mosnterAi.GetMonsterID()) == true)
                            {
                                mosnterAi.gameObject.SetActive(true);
                            }
                        }
                    }

                    SetActive_CutsceneAudioListener(false);

                    // The skybox goes to null rather than to whatever was set before Play.
                    RenderSettings.skybox = null;
                    
                    // Destroys every actor under ActorRootTransform, so a later cinematic needs
                    // its actors added again.
                    InactiveActors(del_Seq.bEnd_SetPlayerPosSync);
                    if (delCallBack != null)
                        delCallBack();
                };

                if (cineViewActive && CombatManager.GetInstance() != null)
                {
                    CombatManager.GetInstance().ActiveCutSceneMode(false, del_Seq.bEndFade, finishCallback);
                }
                else
                {
                    finishCallback();
                }
            }
        }
        else
        {
            // The short exit makes no camera handoff, listener swap, actor removal or
            // cutscene-mode change. It handles only the sequence, renderers, monsters, skybox and
            // callback.
            del_Seq.Stop();
            del_Seq.gameObject.SetActive(false);
            if (del_Seq.InActiveRenderer != null && del_Seq.InActiveRenderer.Count > 0)
            {
                foreach (var renderer in del_Seq.InActiveRenderer)
                {
                    if (renderer == null)
                        continue;

                    Renderer[] allSub = renderer.GetComponentsInChildren<Renderer>();
                    foreach (var sub in allSub)
                    {
                        sub.enabled = true;
                    }
                }
            }

            if (del_Seq.SpawnMobIDs_CutSceneEnd != null && del_Seq.SpawnMobIDs_CutSceneEnd.Count > 0)
            {
                List<MonsterAI> mosnterAis = GameController.GetInstance().gameStageMgr.GetMobSpawner().InactiveMonsterList;
                foreach (var mosnterAi in mosnterAis)
                {
                    if (del_Seq.SpawnMobIDs_CutSceneEnd.Contains(mosnterAi.GetMonsterID()) == true)
                    {
                        mosnterAi.gameObject.SetActive(true);
                    }
                }
            }

            RenderSettings.skybox = null;
            if (delCallBack != null)
                delCallBack();
        }

        return true;
    }

    /// <summary>
    /// Detaches both handlers before stopping, so this sequencer cannot call back into Stop again
    /// for the same run.
    /// </summary>
    void FinishCallBack(USSequencer sequencer)
    {
        sequencer.PlaybackFinished = null;
        sequencer.PlaybackStopped = null;
        Stop();
    }

    /// <summary>
    /// Refuses unknown names and sequencers whose object is already active or that are playing, so
    /// an environment sequence cannot be restarted mid-run. Looping sequencers get no finish
    /// handler and stay active. Non-looping ones deactivate themselves when done, which makes them
    /// playable again.
    /// </summary>
    public bool Play_Env(string SeqName)
    {
        if (dic_Seq_forEnv.ContainsKey(SeqName) == false)
            return false;

        USSequencer seq = dic_Seq_forEnv[SeqName];
        if (seq.gameObject.activeSelf)
            return false;

        if (seq.IsPlaying)
            return false;

        seq.gameObject.SetActive(true);

        if (seq.IsLopping == false)
            seq.PlaybackFinished = FinishCallBack_forEnv;

        seq.Play();
        return true;
    }

    void FinishCallBack_forEnv(USSequencer sequencer)
    {
        sequencer.PlaybackFinished = null;

        sequencer.gameObject.SetActive(false);
    }

    /// <summary>
    /// Walks children from the last index down, because DestroyImmediate removes each child at once
    /// and would shift later indices under a forward loop. With syncing on, the avatar player of
    /// the actor's class takes the actor's position and facing and is forced into the stand state.
    /// It also copies the normalised time of the actor's basic clip.
    /// </summary>
    void InactiveActors(bool SetPlayerPos_SyncByActor)
    {
        for (int i = ActorRootTransform.childCount - 1; i >= 0; --i)
        {
            Transform actorSub = ActorRootTransform.GetChild(i);

            if (SetPlayerPos_SyncByActor)
            {
                Player player = null;
                string strAniName = null;

                switch (actorSub.gameObject.name)
                {
                    case "Str_Cutscene":
                        player = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar).GetPlayer(GDE_ClassType.GDE_Class_Striker);
                        strAniName = "str_basic";
                        break;
                    case "Dug_Cutscene":
                        player = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar).GetPlayer(GDE_ClassType.GDE_Class_Shooter);
                        strAniName = "dug_basic";
                        break;
                    case "Hvs_Cutscene":
                        player = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar).GetPlayer(GDE_ClassType.GDE_Class_Giantic);
                        strAniName = "gig_basic";
                        break;
                }

                if (player != null)
                {
                    player.SetPosition(actorSub.transform.position);
                    // Facing is rebuilt from the actor's forward vector with world up.
                    player.SetRotation(Quaternion.LookRotation(actorSub.transform.forward, Vector3.up));
                    player.StateMachine.SetNextState(StateID.eStateID_Player_Stand, null);
                    player.StateMachine.ForceChangeState();

                    // The legacy Animation indexer returns null when the actor has no clip by that
                    // name, and the player's clip is then left as it is.
                    if (actorSub.animation[strAniName] != null)
                    {
                        player.animation[strAniName].normalizedTime = actorSub.animation[strAniName].normalizedTime;
                    }
                }
            }

            DestroyImmediate(actorSub.gameObject);
        }

        // Forces a full garbage collection after the actors are destroyed.
        System.GC.Collect();
    }

    /// <summary>
    /// Keeps exactly one side live. True disables the main camera and its listener and enables the
    /// manager's listener; false does the reverse.
    /// </summary>
    public void SetActive_CutsceneAudioListener(bool _Active)
    {
        RoomCamera room = GameController.GetInstance().gameStageMgr.mainCamera;
        room.targetCamera.Cam.enabled = !_Active;
        room.targetCamera.audioListener.enabled = !_Active;
        audioListener.enabled = _Active;               
    }
}
