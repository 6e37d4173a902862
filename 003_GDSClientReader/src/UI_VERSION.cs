/*
 * Shows the build version, with a "v" in front, on start.
 */
using UnityEngine;

public class UI_VERSION : MonoBehaviour {
	
	public UILabel LabelVersion;

	void Start () {
        LabelVersion.text = "v" + BladeWaltzVersion.version;
	}
}
