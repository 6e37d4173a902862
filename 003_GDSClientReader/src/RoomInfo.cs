/*
 * Controls one room of a stage: it reads the room number from the object name, finds the entrance
 * and exit under RoomRoot, and shows or hides the room's geometry, effects and lights. EnterRoom
 * shows the geometry and applies the room's fog, ambient light, skybox and camera background,
 * falling back to RoomRenderSetting's static defaults. OpenNextRoomDoor arms the exit once. Other
 * methods expose positions, bounds, light names and the monster spawn group that lives under
 * RoomRoot.
 */
using UnityEngine;

public class RoomInfo : MonoBehaviour 
{
	public int RoomNo { get; private set; }

	public GameObject RoomRoot;

	public string EnteranceName = "RoomEnter";
	public string ExitName = "RoomExit";

	public float CameraFar = 50.0f;
	public float CamDistance = 7.0f;
	public float CamAngle = 38.0f;
	public RoomCamera.PositionType CamPosType = RoomCamera.PositionType.South;
	RoomEnterance	Enterance = null;
	RoomExit		Exit = null;

	public bool DisableCamPan = false;

	bool			bRoomClear = false;

	/// <summary>
	/// RoomNo is parsed before the lookups so their error logs can include it; every room then
	/// starts hidden until EnterRoom is called.
	/// </summary>
	void Awake( ) 
	{
		RoomNo = GetRoomNoFromName();
		SetEnteranceAndExit();

		if( RoomNo == -1 )
		{
			Debug.LogError( string.Format( "{0} is not valid room info name.. use Room # ", this.gameObject.name ) );
		}

		SetActiveRoomGeometries( false );
	}

	void OnDrawGizmos()
	{
		Gizmos.DrawIcon(transform.position, "Room");
	}

	public	void	EnterRoom()
	{
		SetActiveRoomGeometries( true );
		SetRenderSetting();
	}
	
	public	void	LeaveRoom()
	{
		SetActiveRoomGeometries( false );
	}

	public	void	SetActiveRoomGeometries( bool bActive )
	{
		if( RoomRoot == null )
		{
			Debug.LogError( "Error not set room root. RoomNo : " + RoomNo );
			return;
		}

		// FindChild looks for a direct child with this name; a missing Geometry or Effects child
		// is skipped without an error.
		Transform geometryT = RoomRoot.transform.FindChild( "Geometry" );
		if( geometryT != null )
		{
			GameObject obj = geometryT.gameObject;
			if( obj != null )
			{
				obj.SetActive( bActive );
			}
		}

		Transform effectT = RoomRoot.transform.FindChild( "Effects" );
		if( effectT != null )
		{
			GameObject obj = effectT.gameObject;
			if( obj != null )
			{
				obj.SetActive( bActive );
			}
		}
		
		if( bActive == true )
		{
		}
		else
		{
			// Lights under RoomLights are only switched off here; activating the room leaves them
			// as they are.
			Transform lightRoot = RoomRoot.transform.FindChild( "RoomLights" );
			
			if( lightRoot != null )
			{
				for( int i = 0; i < lightRoot.childCount; ++i )
				{
					lightRoot.transform.GetChild( i ).gameObject.SetActive( false );
				}
			}
		}

	}

	public	int		GetRoomNoFromName()
	{
		// For example, "Room 12" becomes "12", giving 12. A name of exactly five characters leaves
		// an empty string and gives -1, and a shorter name makes Substring throw.
		string roomNoStr = this.gameObject.name.Substring( 5 ); //5 is index of number after Room NO-
		int RoomNo = -1;
		if( int.TryParse( roomNoStr, out RoomNo ) )
		{
			return RoomNo;
		}
		return -1;
	}

	/// <summary>
	/// Spawn group children are named "Room " plus the number. This uses RoomNo cached in Awake,
	/// while the editor variant re-parses the name, so it works before Awake runs.
	/// </summary>
	public	string	GetRoomMobSpawnGroupName()
	{
		return "Room " + RoomNo; 
	}

	public	string	GetRoomMobSpawnGroupNameForEditor()
	{
		return "Room " + GetRoomNoFromName(); 
	}
	
	void	SetEnteranceAndExit()
	{
		if( RoomRoot == null )
		{
			Debug.LogError( "Error not set room root. RoomNo : " + RoomNo );
			return;
		}
		// If either child is missing, its field stays null, and GetEnterPosition or
		// GetExitPosition then return Vector3.zero.
		Transform trans = RoomRoot.transform.FindChild( EnteranceName );
		if( trans != null )
		{
			Enterance = trans.gameObject.GetComponent<RoomEnterance>();
		}
		else
		{
			Debug.LogError( "Could not fid Room Enterance.. " + this.gameObject.name );
		}
		
		trans = RoomRoot.transform.FindChild( ExitName );
		if( trans!= null )
		{
			Exit = trans.gameObject.GetComponent<RoomExit>();
		}
		else
		{
			Debug.LogError( "Could not fid Room Exit.. " + this.gameObject.name );
		}

	}

	public	RoomEnterance	GetEnterance()
	{
		return Enterance;
	}
	
	public	RoomExit		GetExit()
	{
		return Exit;
	}
	
	public	Bounds		GetRoomBound()
	{
		// Uses the first active MeshCollider on RoomRoot or its children; if there is none, the
		// .bounds access throws.
		return RoomRoot.GetComponentInChildren<MeshCollider>().bounds;
	}

	/// <summary>
	/// The name is chosen by the room's own CamPosType, e.g. "east_1" for index 0 and "east_2" for
	/// index 1; any other index yields an empty string.
	/// </summary>
	public string GetRoomLightNameByCamSetting( RoomCamera.PositionType campos, int index )
	{
		if( CamPosType == RoomCamera.PositionType.North )
		{
			if( index == 0 )
				return "north_1";
			else if( index == 1 )
				return "north_2";
		}
		else if( CamPosType == RoomCamera.PositionType.East )
		{
			if( index == 0 )
				return "east_1";
			else if( index == 1 )
				return "east_2";
		}
		else if( CamPosType == RoomCamera.PositionType.West )
		{
			if( index == 0 )
				return "west_1";
			else if( index == 1 )
				return "west_2";
		}
		else if( CamPosType == RoomCamera.PositionType.South )
		{
			if( index == 0 )
				return "south_1";
			else if( index == 1 )
				return "south_2";
		}

		return string.Empty;
	}

	public	void	SetRenderSetting()
	{
		if( RoomRoot == null )
		{
			Debug.LogError( "Error not set room root. RoomNo : " + RoomNo );
			return;
		}
		
		Transform	NewSettingT = RoomRoot.transform.FindChild( "RoomRenderSetting" );
		if( NewSettingT != null )
		{
			RoomRenderSetting newRenderSetting = NewSettingT.GetComponent<RoomRenderSetting>();
			if( newRenderSetting != null )
			{
				// In low quality both fog distances move 10 units closer, and in either quality
				// each is then floored at the Mist singleton's Low_FogStart or Low_FogEnd. For
				// example, a start of 17 becomes 7, and with Low_FogStart at 10 the applied start
				// is 10.
				float fogStart = MonoSingleton<ZENNOBEX_Mist>.instance.LowQuality ? newRenderSetting.LinearFogStart - 10 : newRenderSetting.LinearFogStart;
				float fogEnd = MonoSingleton<ZENNOBEX_Mist>.instance.LowQuality ? newRenderSetting.LinearFogEnd - 10 : newRenderSetting.LinearFogEnd;

				RenderSettings.fog = newRenderSetting.FogEnable;
				RenderSettings.fogColor = newRenderSetting.FogColor;
				RenderSettings.fogDensity = newRenderSetting.FogDensity;
				RenderSettings.fogStartDistance = fogStart > MonoSingleton<ZENNOBEX_Mist>.instance.Low_FogStart ? fogStart : MonoSingleton<ZENNOBEX_Mist>.instance.Low_FogStart;
				RenderSettings.fogEndDistance = fogEnd > MonoSingleton<ZENNOBEX_Mist>.instance.Low_FogEnd ? fogEnd : MonoSingleton<ZENNOBEX_Mist>.instance.Low_FogEnd;
				RenderSettings.ambientLight = newRenderSetting.AmbientLightColor;				
				RenderSettings.skybox = newRenderSetting.MtlSkyBox;
				

				// In low quality the background takes the fog color; otherwise it takes the room's
				// CameraBgColor.
				if(GameController.GetInstance().gameStageMgr.mainCamera != null )
					GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.Cam.backgroundColor = MonoSingleton<ZENNOBEX_Mist>.instance.LowQuality ? RenderSettings.fogColor : newRenderSetting.CameraBgColor;

				return;
			}
		}
		
		SetRenderSettingDefault();
	}

	/// <summary>
	/// Unlike SetRenderSetting, this applies no low-quality adjustment and leaves
	/// RenderSettings.skybox unchanged.
	/// </summary>
	public	void	SetRenderSettingDefault()
	{
		RenderSettings.fog = RoomRenderSetting.s_Default_FogEnable;
		RenderSettings.fogColor = RoomRenderSetting.s_Default_FogColor;
		RenderSettings.fogDensity = RoomRenderSetting.s_Default_FogDensity;
		RenderSettings.fogStartDistance = RoomRenderSetting.s_Default_LinearFogStart;
		RenderSettings.fogEndDistance = RoomRenderSetting.s_Default_LinearFogEnd;
		RenderSettings.ambientLight = RoomRenderSetting.s_Default_AmbientColor;

		if(GameController.GetInstance().gameStageMgr.mainCamera != null )
			GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.Cam.backgroundColor = RoomRenderSetting.s_Default_CameraBgColor;
	}
	
	public	MonsterSpawnGroup	GetMonsterSpawnGroup()
	{
		if( RoomRoot == null )
		{
			Debug.LogError( "Error not set room root. RoomNo : " + RoomNo );
			return null;
		}
		
		if( GetRoomMobSpawnGroupName() != string.Empty )
		{
			Transform mobRoot = RoomRoot.transform.FindChild( GetRoomMobSpawnGroupName() );
			if( mobRoot != null )
			{
				return mobRoot.gameObject.GetComponent<MonsterSpawnGroup>();
			}
		}
		return null;
	}

	public	void	OpenNextRoomDoor()
	{
		// bRoomClear makes this one-shot per room. Exit must have been found in Awake, since it is
		// used without a null check.
		if( !bRoomClear )
		{
			Exit.Activate();
			bRoomClear = true;
		}
	}

	public	Vector3		GetExitPosition()
	{
		if( null != Exit )
			return Exit.transform.position;

		return Vector3.zero;
	}

	public	Vector3 GetEnterPosition()
	{
		if( null != Enterance )
			return Enterance.transform.position;

		return Vector3.zero;
	}
}
