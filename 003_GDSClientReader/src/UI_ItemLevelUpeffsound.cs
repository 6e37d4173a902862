/*
 * Plays _clip each time this object is enabled, but only while the level-up window reports
 * IsPlayLevelUpAnim or the evolution window's obj_Driecting is active, so the sound accompanies
 * those two success effects; nothing plays without an AudioClipManager instance.
 */
using UnityEngine;

public class UI_ItemLevelUpEffSound : MonoBehaviour {

	public AudioClip _clip;
	
	private bool FirstCall = true;


	void OnEnable()
	{
		UI_ItemLevelUpWindow iLUW = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow( DefineLobbyUI.LobbyWindowID.ItemLevelUp ) as UI_ItemLevelUpWindow;
		UI_Window_Evolution eEvolutionUW = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow( DefineLobbyUI.LobbyWindowID.ItemEvolution ) as UI_Window_Evolution;
		
		if(MonoSingleton<AudioClipManager>.instance != null)
		{
			if(iLUW.IsPlayLevelUpAnim || eEvolutionUW.obj_Driecting.gameObject.activeSelf )
			{
				Debug.Log("Call EffSound");
				MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
			}
		}
	}
}
