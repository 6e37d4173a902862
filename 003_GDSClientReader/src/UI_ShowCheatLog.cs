/*
 * Debug overlay that shares one label among four cheat views. ShowCheat picks the view: the server
 * IP and bundle address are written once, while FPS and connection status are rewritten from
 * Update as long as their flag stays set.
 */
using UnityEngine;

public class UI_ShowCheatLog : MonoBehaviour 
{
	[SerializeField]
	private UILabel 	labelServerIP;
	
	/// <summary>
	/// The values are the modes ShowCheat switches between.
	/// </summary>
	public enum CheatLog
	{
		ServerIP = 0,
		FPS,
		BundleIP,
		IsConnect
	}
	
	private float		updateInterval = 0.5f;
	private float		accum=0; // FPS accumulated over the interval
	private float		_fps;
	private float		timeleft; 	// Left time for current interval
	private int			frames = 0; // Frames drawn over the interval
	private bool		isShowFPS = false;
	private bool		isShowServerStat = false;
	private bool		IsServerConnect = false;
	
	private void Start () 
	{
		timeleft = updateInterval;
	}
	
	/// <summary>
	/// Each branch of ShowCheat sets at most one of the two flags, so only one refreshing view
	/// writes the label at a time.
	/// </summary>
	private void Update () 
	{
		if( isShowFPS == true )
		{
			ShowFPS();
		}
		
		if( isShowServerStat == true )
		{
			if(  ClientNetworkManager.GetInstance() != null )
			{
				// Reach prints NetworkReachability as an integer: 0 not reachable, 1 carrier data,
				// 2 local area network.
				labelServerIP.text = "Server Is Connected? : " + ClientNetworkManager.GetInstance().TcpSession.IsConnected + "\nReach : " + (int)Application.internetReachability;
			}
			else
			{
				IsServerConnect = false;
			}
		}
	}

	
	/// <summary>
	/// Each mode clears the other refreshing flag so the label has a single writer. IsConnect does
	/// not write the status here; it only enables the per-frame refresh, unless the manager is
	/// missing.
	/// </summary>
	public void ShowCheat( CheatLog log )
	{
		switch( log )
		{
		case CheatLog.ServerIP:
			isShowFPS = false;
			isShowServerStat = false;
			labelServerIP.text = string.Format("Server IP: {0}", LobbyManager.GetInstance().ServerIP() );
			break;
		case CheatLog.FPS:
			isShowFPS = true;
			isShowServerStat = false;
			break;
		case CheatLog.BundleIP:
			isShowFPS = false;
			isShowServerStat = false;
			if( GameZoneSetting.GetInstance() != null )
			{
				labelServerIP.text = string.Format("Bundle Address : {0}", GameZoneSetting.GetInstance().CDNUrl );
			}
			else
			{
				labelServerIP.text = string.Format("Bundle Address : GameZonSetting is null" );
			}
			break;
		case CheatLog.IsConnect:
			isShowFPS = false;
			if( ClientNetworkManager.GetInstance() != null )
			{
				isShowServerStat = true;
			}
			else
			{
				isShowServerStat = false;
				labelServerIP.text = "ClientNetworkManager is Null";
			}
			break;
		default:
			break;
		}
	}
	
	/// <summary>
	/// Averages per-frame rates over each 0.5 s window. Example: at timeScale 1 and deltaTime 0.02,
	/// each frame adds 50; after about 25 frames timeleft reaches 0 and 1250 / 25 shows 50.00 FPS.
	/// </summary>
	private void ShowFPS()
	{
		timeleft -= Time.deltaTime;
		// Scaling by timeScale makes a paused game (timeScale 0) read as 0 FPS.
		accum += Time.timeScale/Time.deltaTime;
		++frames;
		
		// Interval ended - update GUI text and start new interval
		if( timeleft <= 0.0 )
		{
			// display two fractional digits (f2 format)
			_fps = accum/frames;

			labelServerIP.text = string.Format("{0:F2} FPS",_fps);
			timeleft = updateInterval;
			accum = 0.0F;
			frames = 0;
		}
	}

}
