/*
 * Sets the "Stamina" child slider each frame to the active player's current stamina over maximum
 * stamina; for example, 30 of 120 gives 0.25. If that child has no UISlider, an error is logged on
 * every frame that has a player.
 */
using UnityEngine;

public class StaminaAndCriticalBar : MonoBehaviour {

	public GameObject Stamina;
	public GameObject CriticalBar;

	private UISlider _StaminaSlider;
	private UISlider _CriticalSlider;

	void Start () {
		_StaminaSlider	= this.transform.FindChild("Stamina").GetComponent<UISlider>();
		_CriticalSlider	= this.transform.FindChild("CP").GetComponent<UISlider>();
	}
	
	void Update () {
		Player player = PlayerController.GetInstance().GetActivePlayer();
		if (null != player) {
			// Update Stamina Data
			if (_StaminaSlider) {
				float fMaxStamina	= player.GetMaxStamina();
				float fCurStamina	= player.GetCurrentStamina();
				_StaminaSlider.value	= fCurStamina / fMaxStamina;	
			} else {
				Debug.LogError("StaminaAndCriticalBar ==> Not found stamina slider");
			}
		}
	}
}
