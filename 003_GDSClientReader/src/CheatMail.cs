/*
 * Cheat component with empty Start and Update; it registers no commands.
 */
using UnityEngine;

public class CheatMail : CheatBase
{

	void Start ()
    {
	
	}
	
	void Update ()
    {
	
	}
}
