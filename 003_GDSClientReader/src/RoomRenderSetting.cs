/*
 * Holds per-room fog, ambient, skybox and camera background values that RoomInfo.SetRenderSetting
 * applies. It also holds static defaults that RoomInfo.SetRenderSettingDefault applies when a room
 * has no setting of its own. The defaults start equal to the instance field values and can be
 * replaced once through SetDefaultRenderSetting.
 */
using UnityEngine;

public class RoomRenderSetting : MonoBehaviour
{
	public	Material	MtlSkyBox;

	/// <summary>
	/// Each color is given as 0–255 channel values divided by 255.
	/// </summary>
	public	Color		CameraBgColor = new Color( 162.0f / 255.0f, 197.0f / 255.0f, 218.0f / 255.0f, 1.0f );
	public  bool        FogEnable = true;
    public  Color       FogColor = new Color(154.0f / 255.0f, 195.0f / 255.0f, 214.0f / 255.0f, 1.0f);
    public  float       FogDensity = 1.0f;
    public  float       LinearFogStart = 17.0f;
    public  float       LinearFogEnd = 30.0f;
	public	Color		AmbientLightColor = Color.white;
	
	static bool s_bInitDefaultSetting = false;

	public	static Color	s_Default_CameraBgColor = new Color( 162.0f / 255.0f, 197.0f / 255.0f, 218.0f / 255.0f, 1.0f );
	public	static bool		s_Default_FogEnable = true;
    public	static Color	s_Default_FogColor = new Color( 154.0f / 255.0f, 195.0f / 255.0f, 214.0f / 255.0f, 1.0f);
    public	static float	s_Default_FogDensity = 1.0f;
    public	static float	s_Default_LinearFogStart = 17.0f;
    public	static float	s_Default_LinearFogEnd = 30.0f;
	public	static Color	s_Default_AmbientColor = Color.white;
	public	static Material	s_Default_SkyBoxMtl = null;

	public static	void SetDefaultRenderSetting( Color CamBgColor, bool bFogEnable, Color FogColor, float FogDensity, float LinearFogStart, float LinearFogEnd, Color Ambient, Material mtlSkyBox )
	{
		// Only the first call takes effect; nothing here clears s_bInitDefaultSetting, so later
		// calls are ignored.
		if( s_bInitDefaultSetting == false )
		{
			s_Default_CameraBgColor = CamBgColor;
			s_Default_FogEnable = bFogEnable;
			s_Default_FogColor = FogColor;
			s_Default_FogDensity = FogDensity;
			s_Default_LinearFogStart = LinearFogStart;
			s_Default_LinearFogEnd = LinearFogEnd;
			s_Default_AmbientColor = Ambient;
			s_Default_SkyBoxMtl = mtlSkyBox;
			s_bInitDefaultSetting = true;
		}
	}
}
