/*
 * Drives the in-game tutorial overlay. Step text and combo hints each use a pair of widgets: the
 * new content tweens in on one while the old one tweens out, then the two references swap, so the
 * "curr" field always holds what is showing. Focus markers are taken in turn from a pool, and a
 * separate marker shows swipes. Voice clips play on this object's AudioSource, and speech bubbles
 * are handed to the text bubble component. Awake hides the markers and the bubble, so the other
 * methods expect it has already run.
 */
using UnityEngine;

public class UI_Tutorial_InGame : MonoBehaviour {

	#region properties

	/// <summary>
	/// The two labels trade roles on every ChangeStep, so both need TweenPosition, TweenAlpha and
	/// TweenScale components.
	/// </summary>
	[SerializeField] private UILabel currLabel;
	[SerializeField] private UILabel nextLabel;

	[SerializeField] private UIWidget currCombo;
	[SerializeField] private UIWidget nextCombo;

	
	[SerializeField] private UIWidget[] Focuses;
	/// <summary>
	/// Index of the last focus marker used. It is incremented before use, so with three markers the
	/// calls use 1, 2, 0, 1 and so on.
	/// </summary>
	private int cnt_FocusActive = 0;

	[SerializeField] private UIWidget Focus_Swipe;

	[SerializeField] private AudioSource audio;

	[SerializeField] private GameObject prf_ImageXBtn;
	[SerializeField] private GameObject prf_ImageYBtn;

	[SerializeField] private UI_Tutorial_TextBubble textBubble;
	#endregion

	#region methods
	public UI_Tutorial_TextBubble GetTextBubble()
	{
		return textBubble;
	}

	void Awake()
	{
		Focus_Swipe.alpha = 0.0f;
		
		foreach(var vv in Focuses)
		{
			vv.alpha = 0.0f;
		}
		
		// Replaces whatever was assigned in the inspector with the AudioSource on this same
		// object.
		audio = GetComponent<AudioSource>();
		textBubble.gameObject.SetActive( false );
	}

	public void ChangeStep(string _stepContents)
	{
		// Same text means no new step, so the slide is not replayed.
		if( currLabel.text == _stepContents ) return;
		nextLabel.text = _stepContents;
		
		TweenPosition temp_pos_1 = nextLabel.GetComponent<TweenPosition>();
		TweenAlpha temp_alp_1 = nextLabel.GetComponent<TweenAlpha>();
		
		TweenPosition temp_pos_2 = currLabel.GetComponent<TweenPosition>();
		TweenAlpha temp_alp_2 = currLabel.GetComponent<TweenAlpha>();
		
		// The incoming label slides from x 450 to the center while fading in, and the outgoing one
		// moves from the center to x -450 while fading out.
		temp_pos_1.from = new Vector3(450, 0,0);
		temp_pos_1.to = Vector3.zero;
		
		temp_alp_1.from = 0f;
		temp_alp_1.to = 1f;
		
		temp_pos_2.from = Vector3.zero;
		temp_pos_2.to = new Vector3(-450, 0,0);
		
		temp_alp_2.from = 1f;
		temp_alp_2.to = 0f;

		// Resetting first makes each tween restart from its from value, even if it has played
		// before.
		temp_pos_1.ResetToBeginning();
		temp_alp_1.ResetToBeginning();
		
		temp_pos_2.ResetToBeginning();
		temp_alp_2.ResetToBeginning();
		
		temp_pos_1.PlayForward();
		temp_alp_1.PlayForward();
		
		temp_pos_2.PlayForward();
		temp_alp_2.PlayForward();

		// After the swap, currLabel is the visible label, which later calls compare against and
		// edit.
		UILabel temp_label = currLabel;
		currLabel = nextLabel;
		nextLabel = temp_label;
			
	}

	public void UpdateStep(string _stepContents)
	{
		if( currLabel.text == _stepContents ) return;
		// Changes the visible label in place with a scale pulse instead of sliding in a new one.
		currLabel.text = _stepContents;

		UITweener temp_scale = currLabel.GetComponent<TweenScale>();
		temp_scale.ResetToBeginning();
		temp_scale.PlayForward();
	}

	//----------------------------- For Combo ----------------------------------

	public void Active_ComboMsg( string Combo )
	{
		// 기존 것들 제거
		for(int ii = nextCombo.transform.childCount-1; ii >=0; ii--)
		{
			// Children are removed from the last index down, so the indices not yet visited stay
			// valid. DestroyImmediate clears them at once rather than at frame end.
			GameObject.DestroyImmediate(nextCombo.transform.GetChild(ii).gameObject );	
		}
		
		float		Combo_IMG_gab = 100.0f;
		// Centers the row: "XYX" gives start (3-1) * -50 = -100, which puts the images at -100, 0
		// and 100. Characters other than x or y add no image.
		float		Combo_IMG_start = (Combo.Length-1) * -(Combo_IMG_gab * 0.5f);
			
		for( int ii = 0; ii < Combo.Length; ii ++  )					
		{
			GameObject temp_go = null;
			if( Combo[ ii ] == 'x' ||  Combo[ ii ] == 'X' )	
			{
				temp_go = Instantiate(prf_ImageXBtn )as GameObject;
			}
			else if( Combo[ ii ] == 'y' ||  Combo[ ii ] == 'Y' )	
			{
				temp_go = Instantiate(prf_ImageYBtn )as GameObject;				
			}
			
			if( temp_go == null) continue;
			
			// Setting the parent keeps the world transform, so local position, rotation and scale
			// are reset afterwards.
			temp_go.transform.parent = nextCombo.transform;
			temp_go.transform.localPosition = new Vector3(	Combo_IMG_start, 0.0f,0.0f);
			temp_go.transform.localRotation = Quaternion.identity;
			temp_go.transform.localScale = Vector3.one;
			temp_go.gameObject.SetActive(true);
			Combo_IMG_start += Combo_IMG_gab;
		}
		
		TweenPosition temp_pos_1 = currCombo.GetComponent<TweenPosition>();
		TweenAlpha temp_alp_1 = currCombo.GetComponent<TweenAlpha>();
	
		TweenPosition temp_pos_2 = nextCombo.GetComponent<TweenPosition>();
		TweenAlpha temp_alp_2 = nextCombo.GetComponent<TweenAlpha>();
		
		// Both rows sit at y -100. The new one enters from the right and the old one leaves to the
		// left.
		temp_pos_2.from = new Vector3(450f,-100.0f,0f);
		temp_pos_2.to = new Vector3(0f,-100.0f,0f);
		
		temp_alp_2.from = 0f;
		temp_alp_2.to = 1f;
		
		temp_pos_1.from = new Vector3(0f,-100.0f,0f);
		temp_pos_1.to = new Vector3(-450, -100.0f,0f);
		
		// The fade-out starts from the current opacity, which may be partway through an earlier
		// tween.
		temp_alp_1.from = currCombo.alpha;
		temp_alp_1.to = 0.0f;
		
		temp_pos_1.ResetToBeginning();
		temp_alp_1.ResetToBeginning();
		
		temp_pos_2.ResetToBeginning();
		temp_alp_2.ResetToBeginning();
				
		temp_pos_1.PlayForward();
		temp_alp_1.PlayForward();
		
		temp_pos_2.PlayForward();
		temp_alp_2.PlayForward();
		
		// Both stay active. The outgoing widget is only faded to alpha 0.
		currCombo.gameObject.SetActive(true);
		nextCombo.gameObject.SetActive(true);

		
		UIWidget temp_label = currCombo;
		currCombo = nextCombo;
		nextCombo = temp_label;

	}

	/// <summary>
	/// Fades the current combo out, drifting left and slightly up. The swap then makes it
	/// nextCombo, which the next Active_ComboMsg clears and refills.
	/// </summary>
	public void UnActive_ComboMsg()
	{
		TweenPosition temp_pos_1 = currCombo.GetComponent<TweenPosition>();
		TweenAlpha temp_alp_1 = currCombo.GetComponent<TweenAlpha>();
		
		temp_pos_1.from = new Vector3(0f,-100.0f,0f);
		temp_pos_1.to = new Vector3(-450, -70.0f,0f);
		
		temp_alp_1.from = currCombo.alpha;
		temp_alp_1.to = 0.0f;
		
		temp_pos_1.ResetToBeginning();
		temp_alp_1.ResetToBeginning();
				
		temp_pos_1.PlayForward();
		temp_alp_1.PlayForward();
		
		UIWidget temp_label = currCombo;
		currCombo = nextCombo;
		nextCombo = temp_label;
	}

	//------------------------------- For Focus ------------------------------

	public void Active_Focus(bool Active, Vector3 PixelPos)
	{
		if( Active )
		{
			// Wraps to 0 at the end of the pool, so the oldest marker is reused once every marker
			// has been shown.
			if(++cnt_FocusActive >= Focuses.Length) cnt_FocusActive = 0;

			// Earlier markers are not hidden, so several can be visible at once.
			TweenAlpha.Begin( Focuses[cnt_FocusActive].gameObject, 0.5f, 1.0f);
			Focuses[cnt_FocusActive].transform.localPosition = PixelPos;
			
			ParticleSystem[] temp_particles = Focuses[cnt_FocusActive].GetComponentsInChildren<ParticleSystem>(true);
			foreach(var vv in temp_particles)
			{
				// The true argument also reaches particle systems on inactive children.
				vv.enableEmission = true	;
			}
			
		}
		else
		{
			// Resetting means the next activation starts again at index 1.
			cnt_FocusActive = 0;
			foreach(var vv in Focuses)
			{
				TweenAlpha.Begin( vv.gameObject, 0.3f, 0.0f);
				
				ParticleSystem[] temp_particles = vv.GetComponentsInChildren<ParticleSystem>(true);
				foreach(var ow in temp_particles)
				{
					ow.enableEmission = false;
				}


			}

		}
	}

	public void Active_Focus_Swipe(bool Active, Vector3 PixelPos)
	{
		if( Active ) 	
		{	
			// Shown instantly with no tween.
			Focus_Swipe.transform.localPosition = PixelPos;
			Focus_Swipe.alpha = 1.0f;
		}
		else
		{
			Focus_Swipe.alpha = 0.0f;
		}

	}

	//------------------------------ For Voice -------------------------------
	public void ShotVoice( string ClipName )
	{
		// Stopping first ends any earlier clip, even when the new clip fails to load and nothing
		// plays.
		audio.Stop();
		audio.clip = DataLoadManager.instance.LoadVoice_CrrLanguage(ClipName );
		if( audio.clip != null )
		{
			audio.Play();
		}
	}

	public void ShowTextBubble(string _text, Vector3 _screenPos, EventDelegate.Callback _callBack = null)
	{
		textBubble.ShowBubble(_text, _screenPos, _callBack);
	}

	public void ShowTextBubble(string _text, Transform _target, EventDelegate.Callback _callBack = null)
	{
		textBubble.ShowBubble(_text, _target.gameObject, _callBack);
	}
	#endregion
}
