/*
 * Shows a lazily created dialogue box that types out its text in a coroutine and plays an optional
 * voice clip. ShowDialogue resets the content and starts TypingText. Update counts down waitTime
 * only while Lock_NextBtn is set; otherwise only PressNextBtn ends the wait. When the countdown
 * ends, the box hides or shows according to AutoDisble and fires the callback once.
 * stb_contentText holds text that has not finished typing, and an empty builder marks typing as
 * finished.
 */
using System.Text;
using System.Collections;
using UnityEngine;

public class UI_DialogueBox : MonoBehaviour
{
	private static UI_DialogueBox instance = null;
	public static UI_DialogueBox GetInstance() 
	{
		if(instance == null)
		{
			// On first use the box prefab is loaded from Resources and instantiated.
			GameObject InstanceObj = Instantiate(Resources.Load("Program/UI/Utility/DialogueBox")) as GameObject;
			instance = InstanceObj.GetComponent<UI_DialogueBox>();
		}
		return instance;
	}

	public bool IsActiveDial()
	{
		return MainWidget.activeInHierarchy;	
	}

	public bool Lock_NextBtn { get; private set; }
	
	[SerializeField]GameObject MainWidget;
	[SerializeField]GameObject Btn_Next;

	[SerializeField]UILabel label_Name;
	[SerializeField]UILabel label_Dial;
	[SerializeField]UITexture tex_Char;

	StringBuilder		stb_contentText; 
	int					typeLength;
	float				waitTime;
	
	EventDelegate.Callback fnCallBack;
	
	void Awake()
	{
		Camera dialCamera = NGUITools.FindCameraForLayer(gameObject.layer);
		// The box is placed beside the camera that renders its layer, with position reset and unit
		// scale.
		gameObject.transform.parent = dialCamera.transform.parent;
		gameObject.transform.localPosition = Vector3.zero;
		gameObject.transform.localScale = Vector3.one;

		stb_contentText = new StringBuilder();
		MainWidget.SetActive(false);
	}
	
	void Update()
	{
		if(!MainWidget.activeSelf)
			return;

		AdjustCutsceneAnchor();

		if(Lock_NextBtn)
			waitTime -= (Time.timeScale>0)?Time.deltaTime:Time.unscaledDeltaTime;

		if(waitTime <= 0.0f)
		{
			if(audio.isPlaying)
				audio.Stop();

			EndTyping();

			// Example: with AutoDisble true and the widget active, the widget is hidden. With
			// AutoDisble false and the widget inactive, it is shown. In any other case it is left
			// as it is.
			if(MainWidget.activeSelf == AutoDisble)
				MainWidget.SetActive(!AutoDisble);
			
			if(tex_Char.mainTexture != null && AutoDisble)
				tex_Char.mainTexture = null;
			
			if(fnCallBack != null)
			{
				// The callback is cleared before it is invoked, so a callback that calls
				// ShowDialogue keeps its new callback.
				EventDelegate.Callback _callback = fnCallBack;
 				fnCallBack = null;
				_callback();
			}
		}
	}
	
	void OnDistroy()
	{
		instance = null;
	}

	bool AutoDisble = true;
	public void ShowDialogue(string _tex_Name, string _char_Name, string _content_Text, string _audioClip_Name, float waitTime_start, float waitTime_end, bool _Lock_NextBtn, bool AutoDisable_AfterEnd = true, EventDelegate.Callback _callBack = null)
	{
		// Any earlier typing coroutine is stopped before the content is replaced.
		StopAllCoroutines();

		if(Img_BackGround != null)
			Img_BackGround.MakePixelPerfactAtAspect(true, true, true);

		AdjustCutsceneAnchor();

		SetTexture(_tex_Name);
		SetVoice (_audioClip_Name);

		label_Name.text = _char_Name;
		label_Dial.text = string.Empty;
		stb_contentText.Remove(0, stb_contentText.Length);
		stb_contentText.Append(_content_Text);

		waitTime = waitTime_end;
		fnCallBack = _callBack;

		Lock_NextBtn = _Lock_NextBtn;
		Btn_Next.SetActive(!_Lock_NextBtn);

		AutoDisble = AutoDisable_AfterEnd;

		AddBlackCover.SetActive(LobbyManager.IsValid());
		StartCoroutine(TypingText(waitTime_start));
	}

	IEnumerator TypingText(float startTime)
	{
		// The start delay is measured in real time, so it does not depend on timeScale.
		float runTime = Time.realtimeSinceStartup + startTime;
		while (Time.realtimeSinceStartup < runTime)
			yield return null;
		 
		MainWidget.SetActive(true);

		if(audio.clip != null)
			audio.Play();

		typeLength = 0;
		
		float StartRealTime = Time.realtimeSinceStartup;
		while (typeLength < stb_contentText.Length) 
		{
			yield return null;
			float CurrReslTime = Time.realtimeSinceStartup;
			// Example at 50 characters per second: 0.5 s at timeScale 1 gives 25 characters, and
			// at timeScale 2 gives 50. A timeScale of 0 is treated as 1.
			int currLength = (int)((CurrReslTime - StartRealTime)*(Time.timeScale > 0.0f ? Time.timeScale : 1.0f) * TypeingSpdPerSec);

			if (typeLength < currLength) 
			{
			    typeLength = currLength>stb_contentText.Length?stb_contentText.Length:currLength;
				label_Dial.text = stb_contentText.ToString(0, typeLength);
			}
		}
		
		EndTyping ();
	}
	
	float TypeingSpdPerSec = 50.0f;
	public void EndTyping()
	{
		// An empty builder means typing has already finished, so nothing is done.
		if(stb_contentText.Length == 0)
			return;
		
		StopAllCoroutines();
		
		label_Dial.text = stb_contentText.ToString();
		// Emptying the builder marks typing as complete, and PressNextBtn relies on that check.
		stb_contentText.Remove(0, stb_contentText.Length);
	}

	public void SetDepth(int _depth)
	{
		GetComponent<UIPanel>().depth = _depth;
	}
	
	[SerializeField]UIWidget Img_BackGround;
	[SerializeField]GameObject AddBlackCover;
	void SetTexture(string _tex_Name)
	{
		if(_tex_Name == null || _tex_Name == string.Empty)
		{
			tex_Char.gameObject.SetActive(false);
		}else
		{
			string _resourcePath;
			_resourcePath = string.Format("UI_CutScene_Character_{0}", _tex_Name);

			// The texture is not reloaded when the same character texture is already showing.
			if(tex_Char.gameObject.activeSelf && tex_Char.mainTexture != null && tex_Char.mainTexture.name == _resourcePath)
				return;

			Texture _tex_new = UI_Manager.instance.BundleDataManager.GetBundleUITexture(_resourcePath);
			
			if(_tex_new == null)
			{
				tex_Char.gameObject.SetActive(false);
				return;
			}

			tex_Char.gameObject.SetActive(true);
			tex_Char.mainTexture = _tex_new;

			// The change tweens replay from the start each time a new texture is set.
			if(tw_ChangeTex != null && tw_ChangeTex.Length > 0)
			{
				foreach(UITweener _tw in tw_ChangeTex)
				{
					_tw.ResetToBeginning();
					_tw.PlayForward();
				}
			}
		}
	}
	
	[SerializeField]AudioSource audio;
	[SerializeField]UITweener[] tw_ChangeTex;
	void SetVoice (string _clip_Name)
	{
		audio.Stop();
		// The clip is cleared so that TypingText plays audio only when a new clip was loaded.
		audio.clip = null;
		
		if(_clip_Name == null || _clip_Name == string.Empty)
			return;
		
		audio.clip = DataLoadManager.instance.LoadVoice_CrrLanguage(_clip_Name);
	}
	
	public void PressBackGround()
	{
		if (Lock_NextBtn)
			return;
		
		EndTyping();
	}

	public void PressNextBtn()
	{
		if (Lock_NextBtn)
			return;

		// The first press completes the typing, and a second press sets waitTime to 0 so Update
		// ends the dialogue.
		if(stb_contentText.Length > 0)
		{
			EndTyping();
			return;
		}
		
		waitTime = 0;
	}

	public void SetActiveMainWidget(bool _active)
	{
		EndTyping();
		MainWidget.SetActive(_active);
	}

	private void AdjustCutsceneAnchor()
	{
		if(Img_BackGround == null)
			return;

		// Only in combat cinematic mode with the cut-scene UI visible, the background's height is
		// matched to the black tile distance and its collider is refitted.
		if(GameController.IsValid() && CombatManager.GetInstance().GetCombatUIMgr().IsCinematicViewMode())
		{
			if(CombatManager.GetInstance().GetCombatUIMgr().GetCutSceneUI().gameObject.activeInHierarchy)
			{
				Vector2 vSize = Img_BackGround.localSize;
				vSize.y = CombatManager.GetInstance().GetCombatUIMgr().GetCutSceneUI().GetBlackTileDistance();
				Img_BackGround.SetDimensions(Mathf.RoundToInt(vSize.x), Mathf.RoundToInt(vSize.y));
				NGUITools.UpdateWidgetCollider(Img_BackGround.gameObject);
			}
		}
	}
}
