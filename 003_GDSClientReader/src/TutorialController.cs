/*
 * Runs a tutorial as a chain of steps read from GameDB, with one current step at a time. Init sets
 * the current scene, and a scene change loads the player's saved step and picks where to resume.
 * While a step waits, Update polls WaitStep until the step's start condition holds, and then
 * StartStep performs the step's action. Steps finish through Save_CrrTutorial, which either sends
 * the step to the server or calls EndStep; EndStep only sets a flag, which LateUpdate_EndStep
 * consumes to release the step and move to NextStep. While a button step is active, the target's
 * UI event lists are swapped for tutorial handlers, then restored on release and the clicked one
 * replayed.
 */
using UnityEngine;

using System.Collections;

using System.Collections.Generic;



public class TutorialController : MonoBehaviour

{

		/// <summary>
		/// Master switch: when false, Init returns at once, so isInit stays false and Update does
		/// nothing.
		/// </summary>
		[SerializeField]

		private bool ActiveTutorial;



		/// <summary>
		/// When set, Load_CrrTutorial writes DirectActiveStep into the player's saved step;
		/// otherwise it copies the saved step into DirectActiveStep.
		/// </summary>
		[SerializeField]

		private bool UseDirectAciveStep;



		public int DirectActiveStep = 0;

		/// <summary>
		/// Step last sent to the server, or the step loaded at resume; Save_CrrTutorial compares
		/// against it to decide whether a new save is sent.
		/// </summary>
		GDS_ClientDefine.GDS_TutorialStep LastSaveStep = null;

	

		private bool isInit = false;



		private static TutorialController instance = null;



		/// <summary>
		/// Current step plus its cached condition objects; null between steps and after
		/// ReleaseStep.
		/// </summary>
		tutorialNode crr_TutoInfo;
		/// <summary>
		/// Set by EndStep and consumed in LateUpdate_EndStep, so the move to the next step happens
		/// after the frame's input and click handlers have run.
		/// </summary>
		bool bUpdate_EndStep = false;



		/// <summary>
		/// True while the current step is loaded but its start condition has not yet held; Update
		/// polls WaitStep only in this state.
		/// </summary>
		bool isWait = true;
		bool isSkip = false;

		/// <summary>
		/// Kept true while the skip popup is open so that Escape does not open it again; cleared
		/// one frame after the popup closes.
		/// </summary>
		public bool IsPopupSkip = false;

		[SerializeField]
		private TutorialPanel tutoPanel;

		GDE_TutoScene crrScene;
		private GDE_TutoScene CrrScene
		{
			get
			{
				return crrScene;
			}
			// Only a real change of scene does work: the panel is cleared, then the tutorial is
			// reloaded if no step is current or the current step belongs to another scene,
			// otherwise the current step is started or left waiting.
			set
			{
				if (crrScene == value)
					return;
                crrScene = value;
                Debug.Log("Tutorial Change Scene");
                tutoPanel.Release();
				{
					if (crr_TutoInfo == null || crr_TutoInfo.DB_Tuto.ActiveScene != crrScene)
					{
						Load_CrrTutorial();
					}
					else
					{
						if (CheckStartCondition(crr_TutoInfo))
						{
							StartStep();
						}
						else
						{
							isWait = true;
						}
					}
				}
			}
		}
		/// <summary>
		/// Lazy singleton: looks for a scene object named TutorialManager first, and only if none
		/// exists instantiates the prefab from Resources; returns null when neither can be had.
		/// </summary>
		public static TutorialController GetInstance()
		{
			if (instance == null)
			{
				GameObject findObj = GameObject.Find("TutorialManager");
				if (findObj == null)
				{
					findObj = Resources.Load("Program/UI/Lobby/TutorialManager") as GameObject;
					if (findObj == null)
						return null;

					findObj = Instantiate(findObj) as GameObject;
				}
				if (findObj == null)
					return null;
				instance = findObj.GetComponent<TutorialController>();

			}
			return instance;
		}

		/// <summary>
		/// True only when the instance exists, its object is active, Init has run and the tutorial
		/// is switched on.
		/// </summary>
		public static bool isVaild
		{
			get
			{
				if (instance == null)
					return false;
				else
				{
					return ( instance.gameObject.activeSelf &&
							 instance.isInit &&
							 instance.ActiveTutorial);
				}

			}
		}

		public bool IsSkip
		{
			get
			{
				return isSkip;
			}
		}

		public int CurrTutoNum
		{
			get
			{
				if (crr_TutoInfo == null || crr_TutoInfo.DB_Tuto == null)
				{
					return -1;
				}

				return crr_TutoInfo.DB_Tuto.StepGroup;
			}
		}
		public bool IsPlaying
		{
			get
			{
				// A step counts as playing only after StartStep has cleared isWait and while a
				// current step exists.
				return !(isWait || crr_TutoInfo == null);
			}
		}
	
		/// <summary>
		/// Looks up the next step so that a step with no reward can skip a server save when its
		/// next step shares the same LoseStep as the last saved step. Example: last saved step 10
		/// with LoseStep 10, current step 12 with no reward, next step 13 with LoseStep 10; no save
		/// is sent, the step is stored only locally, and EndStep advances.
		/// </summary>
		public void Save_CrrTutorial()
		{
			if (crr_TutoInfo == null || crr_TutoInfo.DB_Tuto == null)
			{
				return;
			}

			GDS_ClientDefine.GDS_TutorialStep next_step = GameDB.GetInstance().Find_tutorialInfo(crr_TutoInfo.DB_Tuto.NextStep);

			// A save is always sent when nothing has been saved yet, and never when the current
			// StepID is not above the last saved one.
			if (LastSaveStep == null ||
				(crr_TutoInfo.DB_Tuto.StepID > LastSaveStep.StepID &&
				!(crr_TutoInfo.DB_Tuto.RewardType == GDE_RewardType.GDE_RewardType_None &&
				next_step != null &&
				next_step.LoseStep == LastSaveStep.LoseStep)))
			{
				Save_Tutorial(crr_TutoInfo.DB_Tuto.StepID);
		 	}
			else
			{
				PlayerData.gPlayerData.PlayerInfo.tutorialStep = crr_TutoInfo.DB_Tuto.StepID;
				DirectActiveStep = crr_TutoInfo.DB_Tuto.StepID;
				EndStep();
			}
		}
		/// <summary>
		/// Sends the save only for StepIDs below 1000 and only when the lobby or game protocol
		/// handler is reachable; on that path LastSaveStep is updated and EndStep is not called
		/// here. In every other case the step is stored locally and EndStep is called.
		/// </summary>
		private void Save_Tutorial(int StepID)
		{
			if (StepID < 1000)
			{
				ProtocolHandler protoHandler = null;
				if (LobbyManager.IsValid())
					protoHandler = LobbyManager.GetInstance().GetProtocolHandler();
				else if (GameController.IsValid())
					protoHandler = GameController.GetInstance().GetProtocolHandler();

				if (protoHandler != null)
				{
					protoHandler.Send_SaveTutorial(StepID);
					LastSaveStep = GameDB.GetInstance().Find_tutorialInfo(StepID);
					return;
				}
			}
			PlayerData.gPlayerData.PlayerInfo.tutorialStep = StepID;
			DirectActiveStep = StepID;
			EndStep();
		}
		/// <summary>
		/// Finds the resume step from the saved step: 0 means start at step 1; otherwise it tries
		/// the saved step's NextStep, then that step's LoseStep, then walks PrevStep backwards. Any
		/// lookup that returns null stops the search and leaves no current step.
		/// </summary>
		private void Load_CrrTutorial()
		{
			if (UseDirectAciveStep)
			{
				PlayerData.gPlayerData.PlayerInfo.tutorialStep = DirectActiveStep;
			}
			else
			{
				DirectActiveStep = PlayerData.gPlayerData.PlayerInfo.tutorialStep;
			}

			// Releases the old step with UnDoReleaseAction set, so the button handlers are
			// restored without replaying a click.
			if (crr_TutoInfo != null)
			{
				ReleaseStep(crr_TutoInfo.DB_Tuto, true);
			}


			
			// Set before any search so that a chosen step whose condition fails stays waiting and
			// is picked up by Update.
			isWait = true;

			LastSaveStep = GameDB.GetInstance().Find_tutorialInfo(PlayerData.gPlayerData.PlayerInfo.tutorialStep);
			
			int targetStepNum = PlayerData.gPlayerData.PlayerInfo.tutorialStep;
			if (targetStepNum == 0)
			{
				targetStepNum = 1;

				GDS_ClientDefine.GDS_TutorialStep DB_Tuto = GameDB.GetInstance().Find_tutorialInfo(targetStepNum);
				if (DB_Tuto == null)
					return;

				crr_TutoInfo = new tutorialNode(DB_Tuto);

				if (CheckStartCondition(DB_Tuto))
				{
					StartStep();
				}
			}
			else
			{
				GDS_ClientDefine.GDS_TutorialStep DB_Tuto = GameDB.GetInstance().Find_tutorialInfo(targetStepNum);
				if (DB_Tuto == null)
					return;


				targetStepNum = DB_Tuto.NextStep;
				DB_Tuto = GameDB.GetInstance().Find_tutorialInfo(targetStepNum);
				if (DB_Tuto == null)
					return;


				// A step whose LoseStep is itself is a point the tutorial can resume from, so it
				// becomes current even if its condition fails and simply waits.
				if (DB_Tuto.LoseStep == DB_Tuto.StepID)
				{
					crr_TutoInfo = new tutorialNode(DB_Tuto);

					if (CheckStartCondition(crr_TutoInfo))
					{
						StartStep();
					}
				}
				else
				{
					// When the next step cannot start now, fall back to its LoseStep. Example:
					// saved 20, next 21 with LoseStep 18; if 21's condition fails, 18 is tried.
					if (CheckStartCondition(DB_Tuto))
					{
						crr_TutoInfo = new tutorialNode(DB_Tuto);
						StartStep();
					}
					else
					{
						targetStepNum = DB_Tuto.LoseStep;
						DB_Tuto = GameDB.GetInstance().Find_tutorialInfo(targetStepNum);
						if (DB_Tuto == null)
							return;

						if (CheckStartCondition(DB_Tuto))
						{
							crr_TutoInfo = new tutorialNode(DB_Tuto);
							StartStep();
						}
						else
						{
							// Walks back through PrevStep until a step either is its own LoseStep,
							// which becomes current and waits, or has a start condition that holds
							// now, which starts at once.
							for (; ; )
							{
								targetStepNum = DB_Tuto.PrevStep;
								DB_Tuto = GameDB.GetInstance().Find_tutorialInfo(targetStepNum);
								if (DB_Tuto == null)
									return;

								if (DB_Tuto.LoseStep == DB_Tuto.StepID)
								{
									crr_TutoInfo = new tutorialNode(DB_Tuto);
									// The result is unused; the call only fills the node's cached
									// condition objects, and the step stays waiting.
									CheckStartCondition(crr_TutoInfo);

									break;
								}
								else
								{
									if (CheckStartCondition(DB_Tuto))
									{
										crr_TutoInfo = new tutorialNode(DB_Tuto);
										StartStep();
										break;
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Keeps the controller alive across scene loads, so scene changes reach it through Init
		/// rather than a new instance.
		/// </summary>
		void Awake()
		{
			DontDestroyOnLoad(this.gameObject);
		}
		/// <summary>
		/// Clears the static reference first so that a later GetInstance finds or creates a fresh
		/// controller instead of returning the destroyed one.
		/// </summary>
		public void Destroy_Force()
		{
			instance = null;
			GameObject.DestroyImmediate(gameObject);
		}
		public void Init(GDE_TutoScene _curr_Scene)
		{
			if (!ActiveTutorial)
				return;

			if (!isInit)
			{
				isInit = true;
				
				// Built once, and it is the same delegate that every hooked button list points to
				// while a button step is active.
				EndStepEvent = new EventDelegate(Save_CrrTutorial);

			}
			
			CrrScene = _curr_Scene;
		}



		void Update()
		{
			if (!isInit)
				return;


			if (isWait)
			{
				WaitStep();
			}
			else
			{
				if (crr_TutoInfo != null && Input.GetKeyDown(KeyCode.Escape))
				{

					if (UI_DialogueBox.GetInstance() == null ||
						!UI_DialogueBox.GetInstance().IsActiveDial())
					{

						// In the lobby, Escape offers a skip only while the lobby's back action is
						// locked.
						if (LobbyManager.IsValid())
						{
							if (!LobbyManager.GetInstance().GetLobbyUIMgr().GetUIBack_Lock())
							{
								return;
							}
						}

						// The ItemAcquisition window is closed when the skip popup opens, so the
						// popup is not shown behind it.
						if (!IsPopupSkip)
						{
							Popup_SkipTutorial();

							if (LobbyManager.IsValid())
							{
								UI_WindowLobbyBase CloseWindowFocus = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindowNotRegitser(DefineLobbyUI.LobbyWindowID.ItemAcquisition);
								if (CloseWindowFocus != null && CloseWindowFocus.IsOpen())
									CloseWindowFocus.CloseWindow();
							}
						}

					}
				}
			}
		}

		/// <summary>
		/// LateUpdate runs after every Update, so an EndStep raised by a click this frame advances
		/// the tutorial in the same frame.
		/// </summary>
		void LateUpdate()
		{
			LateUpdate_EndStep();
		}
		/// <summary>
		/// Node version: caches the objects found for ActiveObj and InActiveObj in
		/// tutoInfo.gameObjects, so a name is searched only until it is found once. Scene mismatch,
		/// a null node and any unlisted condition return false.
		/// </summary>
		public bool CheckStartCondition(tutorialNode tutoInfo)
		{
			if (tutoInfo == null)
				return false;

			if (tutoInfo.DB_Tuto.ActiveScene != crrScene)
				return false;

			switch (tutoInfo.DB_Tuto.StartCondition)
			{
				case GDE_TutoCond.GDE_TutoCond_None:
					return true;

				case GDE_TutoCond.GDE_TutoCond_ActiveObj:
					if (tutoInfo.gameObjects == null)
					{
						// GameObject.Find returns only active objects, so an inactive target stays
						// uncached and is looked up again on the next poll.
						GameObject findobj = GameObject.Find(tutoInfo.DB_Tuto.Condition_TxT);
						if (findobj != null)
							tutoInfo.gameObjects = new GameObject[] { findobj };
					}
                    
					if (tutoInfo.gameObjects == null || 
						tutoInfo.gameObjects.Length <= 0)
						return false;

					// Every cached object must be active in the hierarchy; one inactive object
					// fails the condition.
					foreach (GameObject gameObject in tutoInfo.gameObjects)
					{
						if (!gameObject.activeInHierarchy)
						{
							return false;
						}
					}
					return true;

				case GDE_TutoCond.GDE_TutoCond_InActiveObj:
					if (tutoInfo.gameObjects == null)
					{
						GameObject findobj = GameObject.Find(tutoInfo.DB_Tuto.Condition_TxT);
						if (findobj != null)
							tutoInfo.gameObjects = new GameObject[] { findobj };
					}

					if (tutoInfo.gameObjects == null ||
						tutoInfo.gameObjects.Length < 0)
						return true;

					foreach (GameObject gameObject in tutoInfo.gameObjects)
					{
						// The null check covers a cached object destroyed since it was found,
						// which counts as inactive.
						if (gameObject != null &&
							gameObject.activeInHierarchy)
						{
							return false;
						}
					}
					return true;

				// Fails while player data is missing; passes when AccountLv is at least
				// Condition_Num, so level 5 against 5 passes.
				case GDE_TutoCond.GDE_TutoCond_LvOver:
					if (PlayerData.gPlayerData == null ||
						PlayerData.gPlayerData.PlayerInfo == null)
						return false;

					if (PlayerData.gPlayerData.PlayerInfo.AccountLv < tutoInfo.DB_Tuto.Condition_Num)
						return false;

					return true;
			}
			return false;
		}

		/// <summary>
		/// Same rules as the node version, but searches by name on every call and caches nothing;
		/// used while picking a resume step before a node exists.
		/// </summary>
		public bool CheckStartCondition(GDS_ClientDefine.GDS_TutorialStep tutoInfo)
		{
			if (tutoInfo == null)
				return false;

			if (tutoInfo.ActiveScene != crrScene)
				return false;

			switch (tutoInfo.StartCondition)
			{
				case GDE_TutoCond.GDE_TutoCond_None:
					return true;

				case GDE_TutoCond.GDE_TutoCond_ActiveObj:
					GameObject findobj = GameObject.Find(tutoInfo.Condition_TxT);

					if (findobj == null || !findobj.activeInHierarchy)
						return false;

					return true;

				case GDE_TutoCond.GDE_TutoCond_InActiveObj:
					findobj = GameObject.Find(tutoInfo.Condition_TxT);

					if (findobj != null &&
						findobj.activeInHierarchy)
						return false;


					return true;

				case GDE_TutoCond.GDE_TutoCond_LvOver:
					if (PlayerData.gPlayerData == null ||
						PlayerData.gPlayerData.PlayerInfo == null)
						return false;

					if (PlayerData.gPlayerData.PlayerInfo.AccountLv < tutoInfo.Condition_Num)
						return false;

					return true;
			}

			return false;
		}
		/// <summary>
		/// Called each frame from Update while waiting; the front-UI block, swipe lock and back
		/// lock are applied again on every call until the step starts.
		/// </summary>
		public void WaitStep()
		{
			if (crr_TutoInfo == null)
				return;
			
			if (isWait)
			{
				// UI blocking applies only when the waiting step belongs to the scene now shown.
				if (crr_TutoInfo.DB_Tuto.ActiveScene == CrrScene)
				{
					if (crr_TutoInfo.DB_Tuto.Lock_Front_Wait)
					{
						tutoPanel.BlockFrontAllUI();
						OneFingerSwipeModule.LockAllSwipe = true;
					}
				}


				if (LobbyManager.IsValid())
				{
					if (crr_TutoInfo.DB_Tuto.Lock_Esc_Wait)
					{
						LobbyManager.GetInstance().GetLobbyUIMgr().SetUIBack_Lock(true);
					}

				}
			}


			if (CheckStartCondition(crr_TutoInfo))
			{
				StartStep();
			}
		}

		/// <summary>
		/// Marks the step as running, clears the panel, locks back and swipes, and stores the
		/// StepID locally as the player's step before performing the action. Actions other than
		/// PressButton and ShowDialogue call Save_CrrTutorial at once, so they finish without user
		/// input.
		/// </summary>
		public void StartStep()
		{
			isWait = false;
			

			GDS_ClientDefine.GDS_TutorialStep curr_Tuto = crr_TutoInfo.DB_Tuto;

			tutoPanel.Release();

			if (LobbyManager.IsValid())
				LobbyManager.GetInstance().GetLobbyUIMgr().SetUIBack_Lock(true);

			OneFingerSwipeModule.LockAllSwipe = true;

			PlayerData.gPlayerData.PlayerInfo.tutorialStep = curr_Tuto.StepID;
			switch (curr_Tuto.Action)
			{
				
				case GDE_TutoAction.GDE_TutoAction_ShowDialogue:
					
					// True when the following step is also a dialogue; the flag passed to
					// ShowDialogue is its negation, so it is true only for the last dialogue in a
					// run.
					bool bCalcNextEnd = false;
					
					GDS_ClientDefine.GDS_TutorialDialogue DB_Dialogue = GameDB.GetInstance().Find_TutorialDialogue(curr_Tuto.Action_Num);
					if (curr_Tuto.NextStep > 0)
					{
						GDS_ClientDefine.GDS_TutorialStep DB_NextTutorial_Dialogue = GameDB.GetInstance().Find_tutorialInfo(curr_Tuto.NextStep);


						if (DB_NextTutorial_Dialogue != null && DB_NextTutorial_Dialogue.Action == GDE_TutoAction.GDE_TutoAction_ShowDialogue)
						{
							bCalcNextEnd = true;
						}
					}

                        // Each text uses the localized string when its key exists and the raw id
                        // otherwise; the box calls Save_CrrTutorial when the dialogue finishes.
                        UI_DialogueBox.GetInstance().ShowDialogue(DB_Dialogue.CharacterImage,
                                                    (Localization.Exists(DB_Dialogue.TextName_ID)) ? Localization.Get(DB_Dialogue.TextName_ID) : DB_Dialogue.TextName_ID,
                                                    (Localization.Exists(DB_Dialogue.TextDesc_ID)) ? Localization.Get(DB_Dialogue.TextDesc_ID) : DB_Dialogue.TextDesc_ID,
                                                    DB_Dialogue.TextDesc_ID,
                                                    DB_Dialogue.StartWait_Time,
                                                    DB_Dialogue.NextWait_Time,
                                                    false,
                                                    (bCalcNextEnd == false),
                                                    Save_CrrTutorial);

                        UI_DialogueBox.GetInstance().SetDepth(400);
						
						break;

				case GDE_TutoAction.GDE_TutoAction_PressButton:
					GameObject go_PressButtonTarget = GameObject.Find(curr_Tuto.Action_TxT);
					// With no target found the method returns before the lobby step-group update,
					// and the step stays started with nothing attached.
					if (go_PressButtonTarget == null)
						return;

					// The second argument is true when Action_Num is 0 or negative.
					tutoPanel.AttechObj(go_PressButtonTarget, curr_Tuto.Action_Num <= 0);

					// Replaces the target's click handlers so that any press on it ends the step.
					ClickBtn_AddEndStepEvent(go_PressButtonTarget, true);
					break;

				case GDE_TutoAction.GDE_TutoAction_TimeScale:
					// Action_Num is in thousandths: 500 gives 0.5, 1000 gives normal speed, 0
					// pauses.
					Time.timeScale = curr_Tuto.Action_Num * 0.001f;

						Save_CrrTutorial();

					break;

				case GDE_TutoAction.GDE_TutoAction_ObjSetActive:
					GameObject objSetActive = GameObject.Find(curr_Tuto.Action_TxT);
					if (objSetActive == null)
					{
						// GameObject.Find cannot return inactive objects, so the path is walked
						// through child transforms to reach an object that is switched off.
						objSetActive = DeepFindGameObject(curr_Tuto.Action_TxT);
					}

					if (objSetActive != null)
					{
						// Convert.ToBoolean on an integer gives true for any nonzero value, so 0
						// hides the object and 1 or more shows it.
						objSetActive.SetActive(System.Convert.ToBoolean(curr_Tuto.Action_Num));
					}

						Save_CrrTutorial();

					break;

				case GDE_TutoAction.GDE_TutoAction_UIFocus:
					GameObject go_UIFocusTarget = GameObject.Find(curr_Tuto.Action_TxT);
					if (go_UIFocusTarget != null)
					{
						tutoPanel.AttechObj(go_UIFocusTarget, true);
					}

                        Save_CrrTutorial();
						break;

				case GDE_TutoAction.GDE_TutoAction_UIFocus_Release:
					tutoPanel.Release();

                        Save_CrrTutorial();
						break;

				default:
					Save_CrrTutorial();
					break;
			}


			switch (CrrScene)
			{
				case GDE_TutoScene.GDE_TutoScene_Lobby:
					tutoPanel.SetActiveTutorialStepGroup(curr_Tuto.StepGroup);
					break;

				case GDE_TutoScene.GDE_TutoScene_Ingame:
					break;
			}

		}
		/// <summary>
		/// Ending is deferred: this only raises the flag, and LateUpdate_EndStep does the work.
		/// </summary>
		public void EndStep()
		{
			bUpdate_EndStep = true;

		}

		/// <summary>
		/// Releases the current step, then loads NextStep and starts it or leaves it waiting. A
		/// NextStep of 0 or less ends the chain with no current step, so IsPlaying reports false.
		/// </summary>
		public void LateUpdate_EndStep()
		{
			if (!bUpdate_EndStep)
				return;

			bUpdate_EndStep = false;

			if (crr_TutoInfo == null)
				return;

			GDS_ClientDefine.GDS_TutorialStep curr_Tuto = crr_TutoInfo.DB_Tuto;

            ReleaseStep(curr_Tuto, false);

			// After a skip, the next step is taken from the step stored in PlayerInfo.tutorialStep
			// instead of from the released step.
			if (isSkip)
			{
				curr_Tuto = GameDB.GetInstance().Find_tutorialInfo (PlayerData.gPlayerData.PlayerInfo.tutorialStep);
				isSkip = false;
			}

			if (curr_Tuto.NextStep > 0)
			{
				GDS_ClientDefine.GDS_TutorialStep DB_Tuto = GameDB.GetInstance().Find_tutorialInfo(curr_Tuto.NextStep);
				if (DB_Tuto != null )
				{
					crr_TutoInfo = new tutorialNode (DB_Tuto);

					if (CheckStartCondition (crr_TutoInfo)) {
						StartStep ();
					} else {
						isWait = true;
					}
				}

			}


		}
		/// <summary>
		/// Undoes a step's UI effects: restores hooked button handlers for PressButton steps,
		/// clears the panel, unlocks back and swipes, and drops the current step. With
		/// UnDoReleaseAction false the clicked handler is replayed during the restore.
		/// </summary>
		public void ReleaseStep(GDS_ClientDefine.GDS_TutorialStep DB_Tuto, bool UnDoReleaseAction=false)
		{
			switch (DB_Tuto.Action)
			{
				case GDE_TutoAction.GDE_TutoAction_PressButton:
					if (tutoPanel.tr_Atteched != null)
						ClickBtn_AddEndStepEvent(tutoPanel.tr_Atteched.gameObject, false, UnDoReleaseAction);
					break;
			}

			tutoPanel.Release();

			if (LobbyManager.IsValid())
				LobbyManager.GetInstance().GetLobbyUIMgr().SetUIBack_Lock(false);

			OneFingerSwipeModule.LockAllSwipe = false;

			crr_TutoInfo = null;
			

		}
		/// <summary>
		/// Object whose tutorial handler fired last; set through SetClickedBtn, which the hooked
		/// lists call before EndStepEvent.
		/// </summary>
		GameObject Btn_Click;
		public void SetClickedBtn(GameObject obj)
		{
			Btn_Click = obj;
		}
		EventDelegate EndStepEvent;
		/// <summary>
		/// Each list holds the original event lists in the same order as the components found on
		/// the target, and restoring reads them back by index, so the target's components must not
		/// change between hooking and release.
		/// </summary>
		List<List<EventDelegate>> prevBtnEvents_GameButton_OnClick = new List<List<EventDelegate>>();
		List<List<EventDelegate>> prevBtnEvents_UIButton_OnClick = new List<List<EventDelegate>>();
		List<List<EventDelegate>> prevBtnEvents_Trigger_onHoverOver = new List<List<EventDelegate>>();
		List<List<EventDelegate>> prevBtnEvents_Trigger_onHoverOut = new List<List<EventDelegate>>();
		List<List<EventDelegate>> prevBtnEvents_Trigger_onPress = new List<List<EventDelegate>>();
		List<List<EventDelegate>> prevBtnEvents_Trigger_onRelease = new List<List<EventDelegate>>();
		List<List<EventDelegate>> prevBtnEvents_Trigger_onSelect = new List<List<EventDelegate>>();
		List<List<EventDelegate>> prevBtnEvents_Trigger_onDeselect = new List<List<EventDelegate>>();
		List<List<EventDelegate>> prevBtnEvents_Trigger_onClick = new List<List<EventDelegate>>();
		List<List<EventDelegate>> prevBtnEvents_Trigger_onDoubleClick = new List<List<EventDelegate>>();
		List<List<EventDelegate>> prevBtnEvents_Trigger_onDragOver = new List<List<EventDelegate>>();
		List<List<EventDelegate>> prevBtnEvents_Trigger_onDragOut = new List<List<EventDelegate>>();
		List<List<EventDelegate>> prevBtnEvents_UIToggle_onChange = new List<List<EventDelegate>>();
		/// <summary>
		/// Hooks or unhooks a target for a PressButton step: with _isAdd it saves each component's
		/// event list and replaces it; otherwise it puts the saved lists back.
		/// </summary>
		void ClickBtn_AddEndStepEvent(GameObject _go_Target, bool _isAdd, bool UnDoReleaseAction=false)
		{
			if (_go_Target == null)
				return;

			// The back button is handled through the lobby's go-back event instead of component
			// lists, so the lobby manager must be valid for this name.
			if (_go_Target.name == "Btn_Pre")
			{
				LobbyManager.GetInstance().GetLobbyUIMgr().SetUIBack_Lock(false);
				LobbyManager.GetInstance().GetLobbyUIMgr().Event_GoBack = (_isAdd) ? new EventDelegate(Save_CrrTutorial) : null;

				return;
			}
			// Inactive children are included, so hidden parts of the target are hooked and later
			// restored in the same order.
			GameButton[] gameButtons = _go_Target.GetComponentsInChildren<GameButton>(true);
			UIButton[] uiButtons = _go_Target.GetComponentsInChildren<UIButton>(true);
			UIEventTrigger[] uiEvents = _go_Target.GetComponentsInChildren<UIEventTrigger>(true);
			UIToggle[] uiToggles = _go_Target.GetComponentsInChildren<UIToggle>(true);
			if (_isAdd)
			{
				bool bCheckBtn = false;
				

				// Only one target is hooked at a time; saving a new target drops the lists saved
				// for the previous one.
				prevBtnEvents_GameButton_OnClick.Clear();
				prevBtnEvents_UIButton_OnClick.Clear();
				prevBtnEvents_Trigger_onHoverOver.Clear();
				prevBtnEvents_Trigger_onHoverOut.Clear();
				prevBtnEvents_Trigger_onPress.Clear();
				prevBtnEvents_Trigger_onRelease.Clear();
				prevBtnEvents_Trigger_onSelect.Clear();
				prevBtnEvents_Trigger_onDeselect.Clear();
				prevBtnEvents_Trigger_onClick.Clear();
				prevBtnEvents_Trigger_onDoubleClick.Clear();
				prevBtnEvents_Trigger_onDragOver.Clear();
				prevBtnEvents_Trigger_onDragOut.Clear();
				prevBtnEvents_UIToggle_onChange.Clear();


				foreach (GameButton btn in gameButtons)
				{
					// Each replacement list first records which object was used and then runs
					// Save_CrrTutorial, so the original handlers do not run while the step is
					// active.
					EventDelegate setBtn = new EventDelegate(this, "SetClickedBtn");
					setBtn.parameters[0] = new EventDelegate.Parameter(btn.gameObject, "gameObject");
					prevBtnEvents_GameButton_OnClick.Add(btn.onClick);
					btn.onClick = new List<EventDelegate>() { setBtn, EndStepEvent };
					bCheckBtn = true;
				}

				foreach (UIButton btn in uiButtons)
				{
					EventDelegate setBtn = new EventDelegate(this, "SetClickedBtn");
					setBtn.parameters[0] = new EventDelegate.Parameter(btn.gameObject, "gameObject");
					prevBtnEvents_UIButton_OnClick.Add(btn.onClick);
					btn.onClick = new List<EventDelegate>() { setBtn, EndStepEvent };
					bCheckBtn = true;
				}


				foreach (UIEventTrigger trigger in uiEvents)
				{


					EventDelegate setTrigger = new EventDelegate(this, "SetClickedBtn");
					setTrigger.parameters[0] = new EventDelegate.Parameter(trigger.gameObject, "gameObject");

					// The original list is stored even when it is empty or null, keeping indices
					// aligned with uiEvents; only non-empty event lists are replaced.
					prevBtnEvents_Trigger_onHoverOver.Add(trigger.onHoverOver);
					if (trigger.onHoverOver != null && trigger.onHoverOver.Count > 0)
					{
						trigger.onHoverOver = new List<EventDelegate>() { setTrigger, EndStepEvent };
					}

					prevBtnEvents_Trigger_onHoverOut.Add(trigger.onHoverOut);
					if (trigger.onHoverOut != null && trigger.onHoverOut.Count > 0)
					{
						trigger.onHoverOut = new List<EventDelegate>() { setTrigger, EndStepEvent };
					}
					
					prevBtnEvents_Trigger_onPress.Add(trigger.onPress);
					if (trigger.onPress != null && trigger.onPress.Count > 0)
					{
						trigger.onPress = new List<EventDelegate>() { setTrigger, EndStepEvent };
					}

					prevBtnEvents_Trigger_onRelease.Add(trigger.onRelease);
					if (trigger.onRelease != null && trigger.onRelease.Count > 0)
					{
						trigger.onRelease = new List<EventDelegate>() { setTrigger, EndStepEvent };
					}

					prevBtnEvents_Trigger_onSelect.Add(trigger.onSelect);
					if (trigger.onSelect != null && trigger.onSelect.Count > 0)
					{
						trigger.onSelect = new List<EventDelegate>() { setTrigger, EndStepEvent };
					}

					prevBtnEvents_Trigger_onDeselect.Add(trigger.onDeselect);
					if (trigger.onDeselect != null && trigger.onDeselect.Count > 0)
					{
						trigger.onDeselect = new List<EventDelegate>() { setTrigger, EndStepEvent };
					}

					prevBtnEvents_Trigger_onClick.Add(trigger.onClick);
					if (trigger.onClick != null && trigger.onClick.Count > 0)
					{
						trigger.onClick = new List<EventDelegate>() { setTrigger, EndStepEvent };
					}

					prevBtnEvents_Trigger_onDoubleClick.Add(trigger.onDoubleClick);
					if (trigger.onDoubleClick != null && trigger.onDoubleClick.Count > 0)
					{
						trigger.onDoubleClick = new List<EventDelegate>() { setTrigger, EndStepEvent };
					}

					prevBtnEvents_Trigger_onDragOver.Add(trigger.onDragOver);
					if (trigger.onDragOver != null && trigger.onDragOver.Count > 0)
					{
						trigger.onDragOver = new List<EventDelegate>() { setTrigger, EndStepEvent };
					}

					prevBtnEvents_Trigger_onDragOut.Add(trigger.onDragOut);
					if (trigger.onDragOut != null && trigger.onDragOut.Count > 0)
					{
						trigger.onDragOut = new List<EventDelegate>() { setTrigger, EndStepEvent };
					}
					
					bCheckBtn = true;
				}
				
				foreach (UIToggle btn in uiToggles)
				{
					EventDelegate setBtn = new EventDelegate(this, "SetClickedBtn");
					setBtn.parameters[0] = new EventDelegate.Parameter(btn.gameObject, "gameObject");
					prevBtnEvents_UIToggle_onChange.Add(btn.onChange);
					btn.onChange = new List<EventDelegate>() { setBtn, EndStepEvent };
					bCheckBtn = true;
				}
				
				// Targets with none of the four component types get a helper component instead,
				// and unhooking checks for that helper first.
				if (!bCheckBtn)
				{
					Tutorial_BtnEndEvent EndEvent = _go_Target.AddComponent<Tutorial_BtnEndEvent>();
					EndEvent.Init();
				}

			}
			else
			{
				Tutorial_BtnEndEvent EndEvent = _go_Target.GetComponent<Tutorial_BtnEndEvent>();
				if (EndEvent != null)
				{
					EndEvent.Delete();
				}
				else
				{
					// Restoring follows the index order saved at hook time; when the clicked
					// object matches, its restored handlers run, so the user's original click
					// still takes effect after the step ends.
					for (int i = 0; i < gameButtons.Length; ++i)
					{
						GameButton btn = gameButtons[i];
						btn.onClick = prevBtnEvents_GameButton_OnClick[i];

						if (!UnDoReleaseAction)
						{
							if (btn.gameObject == Btn_Click)
							{
								EventDelegate.Execute(btn.onClick);
							}
						}

	
					}

					for (int i = 0; i < uiButtons.Length; ++i)
					{
						UIButton btn = uiButtons[i];

						btn.onClick = prevBtnEvents_UIButton_OnClick[i];

						if (!UnDoReleaseAction)
						{
							if (btn.gameObject == Btn_Click)
							{
								EventDelegate.Execute(btn.onClick);
							}
						}
	

					}
					
					// For a matching trigger, every restored event list of that trigger is
					// executed in turn, not only the event that fired.
					for (int i = 0; i < uiEvents.Length; ++i)
					{
						UIEventTrigger trigger = uiEvents[i];
						trigger.onHoverOver = prevBtnEvents_Trigger_onHoverOver[i];

						if (!UnDoReleaseAction)
						{
							if (trigger.gameObject == Btn_Click)
							{
								EventDelegate.Execute(trigger.onHoverOver);
							}
						}

						trigger.onHoverOut = prevBtnEvents_Trigger_onHoverOut[i];

						if (!UnDoReleaseAction)
						{
							if (trigger.gameObject == Btn_Click)
							{
								EventDelegate.Execute(trigger.onHoverOut);
							}
						}
						
						trigger.onPress = prevBtnEvents_Trigger_onPress[i] ;

						if (!UnDoReleaseAction)
						{
							if (trigger.gameObject == Btn_Click)
							{
								EventDelegate.Execute(trigger.onPress);
							}
						}
						
						trigger.onRelease = prevBtnEvents_Trigger_onRelease[i] ;

						if (!UnDoReleaseAction)
						{
							if (trigger.gameObject == Btn_Click)
							{
								EventDelegate.Execute(trigger.onRelease);
							}
						}
						
						trigger.onSelect = prevBtnEvents_Trigger_onSelect[i] ;

						if (!UnDoReleaseAction)
						{
							if (trigger.gameObject == Btn_Click)
							{
								EventDelegate.Execute(trigger.onSelect);
							}
						}
						
						trigger.onDeselect = prevBtnEvents_Trigger_onDeselect[i] ;

						if (!UnDoReleaseAction)
						{
							if (trigger.gameObject == Btn_Click)
							{
								EventDelegate.Execute(trigger.onDeselect);
							}
						}
						
						trigger.onClick = prevBtnEvents_Trigger_onClick[i] ;

						if (!UnDoReleaseAction)
						{
							if (trigger.gameObject == Btn_Click)
							{
								EventDelegate.Execute(trigger.onClick);
							}
						}
						
						trigger.onDoubleClick = prevBtnEvents_Trigger_onDoubleClick[i] ;

						if (!UnDoReleaseAction)
						{
							if (trigger.gameObject == Btn_Click)
							{
								EventDelegate.Execute(trigger.onDoubleClick);
							}
						}
						
						trigger.onDragOver = prevBtnEvents_Trigger_onDragOver[i];

						if (!UnDoReleaseAction)
						{
							if (trigger.gameObject == Btn_Click)
							{
								EventDelegate.Execute(trigger.onDragOver);
							}
						}
						
						trigger.onDragOut = prevBtnEvents_Trigger_onDragOut[i] ;

						if (!UnDoReleaseAction)
						{
							if (trigger.gameObject == Btn_Click)
							{
								EventDelegate.Execute(trigger.onDragOut);
							}
						}
						
					}
					
					for (int i = 0; i < uiToggles.Length; ++i)
					{
						UIToggle btn = uiToggles[i];
						btn.onChange = prevBtnEvents_UIToggle_onChange[i];

						if (!UnDoReleaseAction)
						{
							if (btn.gameObject == Btn_Click)
							{
								EventDelegate.Execute(btn.onChange);
							}
						}
	
					}
					// Cleared so that a later release cannot replay this click again.
					Btn_Click = null;
				}
			}
		}
		
        /// <summary>
        /// Opens a two-button popup offering to skip to the current step's EndStep; it does nothing
        /// with no current step or when the panel's skip option is off.
        /// </summary>
        public void Popup_SkipTutorial()
		{
			if (crr_TutoInfo == null)
				return;

            if (!tutoPanel.IsSkipOn())
            {
                return;
            }
            

			// The step just before EndStep decides the message: a reward there selects the
			// end-tutorial text, otherwise the battle-end text.
			GDS_ClientDefine.GDS_TutorialStep EndStepInfo = GameDB.GetInstance().Find_tutorialInfo(crr_TutoInfo.DB_Tuto.EndStep);
			bool RewardGiveBack = false;
			if (EndStepInfo != null)
			{
				EndStepInfo = GameDB.GetInstance().Find_tutorialInfo(EndStepInfo.PrevStep);
				if (EndStepInfo != null)
				{
					RewardGiveBack = !(EndStepInfo.RewardType == GDE_RewardType.GDE_RewardType_None);
				}
			}
            
			IsPopupSkip = true;
			MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("GO_TO_LOBBY_TUTO"),
			                                                Localization.Get((RewardGiveBack) ?"POP_DESC_END_TUTORIAL" : "POP_BATTLEEND_TUTO"),
			                                                UI_Window_PopUp.EPopUpBtn.TwoBtn,
			                                                new EventDelegate.Callback (SkipTutorial), new EventDelegate.Callback (PopupCloseCallBack)
			                                                , new EventDelegate.Callback (PopupCloseCallBack)
			                                                );
			
		}

        /// <summary>
        /// Closes the popup, marks the skip so LateUpdate_EndStep resumes from the stored step, and
        /// saves EndStep through the same path as a normal save.
        /// </summary>
        public void SkipTutorial()
        {

			if (crr_TutoInfo == null)
				return;

			PopupCloseCallBack ();
			isSkip = true;
			Save_Tutorial(crr_TutoInfo.DB_Tuto.EndStep);
			
		}

        public void PopupCloseCallBack()
        {
            StartCoroutine(corPopUPClose());
        }

        /// <summary>
        /// Waits one frame before clearing IsPopupSkip, so the Escape press that closed the popup
        /// cannot reopen it in the same frame.
        /// </summary>
        IEnumerator corPopUPClose()
        {
            yield return null;
            IsPopupSkip = false;
        }

		/// <summary>
		/// Resolves a path split on either slash through child transforms. Only the first segment
		/// must be an active object; if a later child is missing, the deepest object found so far
		/// is returned rather than null.
		/// </summary>
		public GameObject DeepFindGameObject(string _DirectoryName)
		{
			if (_DirectoryName == null || _DirectoryName.Length == 0 || _DirectoryName == string.Empty)
			{
				return null;
			}


			string findobj = string.Copy ( _DirectoryName );
			List<string> list_DictoryName = new List<string>();
			// Example "Root/Panel/Btn": "Root" is added and "/Panel/Btn" kept; the leading slash
			// is stripped next pass, giving "Panel", then "Btn" with no separator ends the loop.
			for (; ; )
			{
				if (findobj [0] == '/' || findobj [0] == '\\')
					findobj = findobj.Remove (0, 1);

				int iSeperator_front = findobj.IndexOf('/');
				int iSeperator_back = findobj.IndexOf('\\');

				int iMin = 0;

				if (iSeperator_front < 0 && iSeperator_back < 0)
				{
					list_DictoryName.Add (findobj);
					break;
				}
				else if (iSeperator_front < 0)
				{
					iMin = iSeperator_back;
				}
				else if (iSeperator_back < 0)
				{
					iMin = iSeperator_front;
				}
				else
				{
					iMin = Mathf.Min(iSeperator_back, iSeperator_front);
				}

				list_DictoryName.Add (findobj.Substring(0, iMin));
				// Removes the segment but not its separator; the strip at the top of the next pass
				// removes it.
				findobj = findobj.Remove (0, iMin);

			}

			findobj = list_DictoryName [0];

			GameObject go_Find = GameObject.Find(findobj);
			if (go_Find == null)
				return null;
			
			for (int i = 1; i < list_DictoryName.Count; ++i)
			{
			    Transform trList = go_Find.transform.FindChild(list_DictoryName[i]);

			    if (trList == null)
			        break;

				go_Find = trList.gameObject;
			}
			return go_Find;
	
		}
}
