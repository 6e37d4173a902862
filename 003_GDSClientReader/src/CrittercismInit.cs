/*
 * Initializes Android crash reporting on Awake, then removes this component.
 */
using UnityEngine;

public class CrittercismInit : MonoBehaviour
{
	private const string CrittercismAppID = "YOUR_CRITTERCISM_APP_ID";
	
	private void Awake()
	{
		CrittercismAndroid.Init(CrittercismAppID);
		Destroy(this);
	}
}
