/*
 * Plays the stage-clear banner, then counts down to leaving. ShowResult slides each letter and two
 * lines in from offset positions with iTween. Completion of the LineDown tween calls OnFinishAnim,
 * which shows the exit labels and starts a six-second countdown that Update writes as whole
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class UI_StageClear : MonoBehaviour
{
	public GameObject[]	Letters;
	public GameObject	LineUp;
	public GameObject	LineDown;

	public GameObject ExitTimeLabel;
	public GameObject	ExitTimeLabel_Static;
	
	private float	ExitToLobbyTime = 0;
	private UILabel	_ExitTime;
	
    void Start()
    {
		// Cached before the label is deactivated, so Update can write to it later.
		_ExitTime = ExitTimeLabel.GetComponent<UILabel>();
		
		ExitTimeLabel_Static.SetActive( false );
		ExitTimeLabel.SetActive(false);
    }
	
	public void OnFinishAnim()
	{
		ExitToLobbyTime = 6.0f;		
		ExitTimeLabel_Static.SetActive( true );
		ExitTimeLabel.SetActive( true );
	}
	
	void Update()
	{
		if( 0 < ExitToLobbyTime )
		{
			ExitToLobbyTime -= Time.deltaTime;
			// The cast truncates, so 5.7 shows "5"; the label counts 5 down to 0 and then stops
			// updating.
			_ExitTime.text = string.Format( "{0}", (int)ExitToLobbyTime );
		}
	}
	
	public void ShowResult()
	{
		for( int i=0; i<Letters.Length; ++i )
		{
			// Letter i starts at 1 + 0.07 i seconds, so letter 2 starts at 1.14 s.
			Hashtable letterArgs = iTween.Hash(	"x",			1100.0f ,
									"time",			0.15f,
									"easetype",		"easeOutCubic",
									"delay",		1.0f + i * 0.07f,
									"islocal",		true );
			
			// The sixth letter waits an extra 0.03 s.
			if( 5 == i )
			{
				letterArgs = iTween.Hash( "x",			1100.0f,
						             "time",		0.15f,
						             "easetype", 	"easeOutCubic",
						             "delay",		1.0f + (i * 0.07f) + 0.03f,
						             "islocal",		true );
			}

			iTween.MoveFrom( Letters[i], letterArgs );
		}
			
		iTween.MoveFrom( LineUp,
				iTween.Hash(	"x",			-1100.0f ,
								"time",			1.0f,
								"easetype",		"easeOutBounce",
								"delay",		1.2f,
								"islocal",		true ) );
		
		// Both lines start at 1.2 s and run 1 s; only this tween calls OnFinishAnim, at about 2.2
		// s.
		iTween.MoveFrom( LineDown,
				iTween.Hash(	"x",			1100.0f ,
								"time",			1.0f,
								"easetype",		"easeOutBounce",
								"delay",		1.2f,
								"islocal",		true,
								"oncomplete",	"OnFinishAnim",
								"oncompletetarget",		gameObject ) );
	}
}
