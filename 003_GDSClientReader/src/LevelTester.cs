/*
 * Draws an on-screen prompt while TestLevelName is empty; otherwise it draws a button labelled
 * with that level name.
 */
using UnityEngine;

public class LevelTester : MonoBehaviour {

	public string TestLevelName;

	void Start() 
	{

	}

	void Update () 
	{

	}

	void OnGUI()
	{
		if(TestLevelName == string.Empty)
		{
			GUI.Label(new Rect(25.0f, 25.0f, 100.0f, 30.0f), "Inspector에서 TestLevelName을 세팅해 주세요");
		}
		else
		{
			string btnMsg = "Enter Test Level ( = "+ TestLevelName + ")";

			if (GUI.Button(new Rect(25.0f, 25.0f, 300.0f, 30.0f), btnMsg))
			{
			}
		}
	}

} // LevelTester
