/*
 * Drives scene changes for the game. SceneLoadManager is a persistent singleton that picks a scene
 * name for a requested load type and hands it to a SceneLoader. It then reacts to that loader's
 * start, progress and completion events by showing, updating and hiding the loading UI. The
 * manager's GameObject stays inactive between loads, so its Update, which pumps the loader, only
 * runs from LoadStart until LoadComplete. ChangeSceneMsg is a separate holder of server address,
 * key and player fields tagged with a message type.
 */
using UnityEngine;



/// <summary>
/// Holds connection and player details together with a message type; Clear resets every field so
/// the object can be reused.
/// </summary>
public class ChangeSceneMsg
{
	public string 		GameSrvIP;
	public int		GameSrvPort;
	public string		SecurityKeyStr;
	public long		PlayerID;
	public int 			UserGrade;
	
	public MessageType MsgType { get; protected set; }
	
	public enum	MessageType
	{
		None = 0,
		AuthLoginSuccess,
	}
	
	public void Commit(MessageType type)
	{
		// Committing while a type is already set only logs a marker; the new type still overwrites
		// the old one.
		if (MsgType != MessageType.None)
		{
			Debug.Log(">>>>>>>>>>>>>>>>> Check!!!");
		}
		
		MsgType = type;
	}
	
	public void Clear()
	{
		MsgType = MessageType.None;
		GameSrvIP = string.Empty;
		GameSrvPort = 0;
		SecurityKeyStr = string.Empty; 
		PlayerID = 0;
		UserGrade = 0;
	}
}

public class SceneLoadManager : MonoSingleton<SceneLoadManager>
{
	/// <summary>
	/// Static, so it outlives any one manager instance; only the Lobby branch of SceneLoad writes
	/// it.
	/// </summary>
	static public ESceneLoadType	Previous_load_type = ESceneLoadType.None;
	/// <summary>
	/// Holds a value other than None only while a load started through SceneLoad is in progress,
	/// and LoadStart ignores loads while it is None.
	/// </summary>
	private ESceneLoadType 		curr_load_type = ESceneLoadType.None;
	private SceneLoader 			scene_loader = new SceneLoader();
	
	/// <summary>
	/// Single slot: AddCompleteCallBack replaces any earlier callback rather than chaining it.
	/// </summary>
	private EventDelegate.Callback fnEvent;
	public ChangeSceneMsg ChangeMessage = new ChangeSceneMsg();
	
	/////////////////////////////////////////////////////////////////////////////////
	void Awake()
	{
		// Subscribing here, before any SceneLoad call, lets LoadStart fire synchronously inside
		// LoadLevel.
		scene_loader.loadStartCallBack += LoadStart;
		scene_loader.loadProgressCallBack += LoadProgress;
		scene_loader.loadCompleteCallBack += LoadComplete;
		
		DontDestroyOnLoad(gameObject);
		// Starts hidden; LoadStart reactivates the object so Update runs while a load is underway.
		gameObject.SetActive(false);
	}
	
	void Update()
	{
		// The loader has no update of its own, so it only advances while this object is active.
		scene_loader.Update();
	}
	
	/////////////////////////////////////////////////////////////////////////////////
	private bool	AutoDisableLoadingUI;
	
	public void AddCompleteCallBack(EventDelegate.Callback _callback)
	{
		fnEvent = _callback;
	}
	
	/// <summary>
	/// Returns false when the type has no branch, the stage lookup fails, or the loader refuses
	/// because it is already loading or the scene cannot be loaded; on false, curr_load_type goes
	/// back to None.
	/// </summary>
	public bool SceneLoad(ESceneLoadType load_type)
	{
		bool load_result = false;
		// Must be set before LoadLevel runs. LoadLevel calls LoadStart synchronously, and
		// LoadStart does nothing while the type is None, which would leave the object inactive and
		// the load never pumped.
		curr_load_type = load_type;
		AutoDisableLoadingUI = true;
		
		switch(load_type)
		{
		case ESceneLoadType.Lobby:
			Previous_load_type = ESceneLoadType.Lobby;
			load_result = scene_loader.LoadLevel("lobby");
			break;
			
		case ESceneLoadType.SelectStage:
			load_result = SelectStageLoad();
			break;
			
        case ESceneLoadType.Tutorial:
            load_result = scene_loader.LoadLevel("chapter_intro");
            break;
			
		case ESceneLoadType.Intro:
			load_result = scene_loader.LoadLevel("intro");
			break;
		}
		
		if(false == load_result)
		{
			curr_load_type = ESceneLoadType.None;
		}
		
		return load_result;
	}
	
	public bool IsSceneLoading()
	{
		return scene_loader.IsLoadingScene();
	}
	
	/// <summary>
	/// Resolves the scene from the player's selected stage ID and mode: first the stage, then its
	/// chapter via Level_Index, then the chapter's LevelName; any missing link returns false.
	/// </summary>
	private bool SelectStageLoad()
	{
		GDS_ClientDefine.GDS_Stage stage = GameDB.GetInstance().FindStage(PlayerData.gPlayerData.SelectedStageID, PlayerData.gPlayerData.SelectedStageMode);
		if(stage == null)
		{
			return false;
		}
		
		GDS_ClientDefine.GDS_Chapter chapter = GameDB.GetInstance().FindChapter(stage.Level_Index);
		if(chapter == null)
		{
			return false;
		}
		
		if(false == scene_loader.LoadLevel(chapter.LevelName))
		{
			return false;
		}
		
		return true;
	}
	
	/////////////////////////////////////////////////////////////////////////////////
	// call-back!!
	private void LoadStart()
	{
		if(curr_load_type == ESceneLoadType.None)
			return;
		
		// Reactivating enables Update, so scene_loader.Update starts driving progress.
		gameObject.SetActive(true);
		
		MonoSingleton<UI_Manager>.instance.LoadLoadingUI().Active(curr_load_type);
	}
	
	// call-back!!
	private void LoadProgress(float progress_percent)
	{
		// The loading UI may not exist yet, in which case the progress value is dropped.
		if(null != MonoSingleton<UI_Manager>.instance.loadingUI)
		{
			MonoSingleton<UI_Manager>.instance.loadingUI.SetProgress(progress_percent);
		}
	}
	
	// call-back!!
	private void LoadComplete()
	{
		// Frees unused assets and forces a generation-0 collection right after the new scene
		// activates, before the loading UI is hidden.
		Resources.UnloadUnusedAssets();
		System.GC.Collect(0, System.GCCollectionMode.Forced);
		System.GC.WaitForPendingFinalizers();
		
		curr_load_type = ESceneLoadType.None;
		
		if(AutoDisableLoadingUI)
		{
			if (null != MonoSingleton<UI_Manager>.instance.loadingUI)
				MonoSingleton<UI_Manager>.instance.loadingUI.Deactive();
		}
		
		// Deactivating stops Update until the next LoadStart.
		gameObject.SetActive(false);
		if(null != fnEvent)
		{
			// The slot is cleared before invoking, so the callback can register a new one for a
			// later load without it being wiped.
			EventDelegate.Callback fn = fnEvent; fnEvent = null; fn();
		}
	}

}
