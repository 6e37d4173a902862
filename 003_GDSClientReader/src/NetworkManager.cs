/*
 * Declares NetworkManager as a Unity MonoBehaviour component with no members of its own.
 */
using UnityEngine;


	public class NetworkManager : MonoBehaviour 
	{
	}
