/*
 * Shows patch download progress and passes control on when the patch is finished. InitComponent
 * takes a PatchManager, either from the inspector or from the "PatchObject" scene object, arms the
 * start flag and clears the labels and sliders. Each frame, Update starts the patch once, maps the
 * PatchManager state to a label and the slider values, and checks for completion. When PatchDone
 * is set, Patch_End copies three ClientConf switches into UI_Manager, calls the callback and logs
 * the elapsed time. That time counts only while the patch runs.
 */
using UnityEngine;
using LitJson;

public class UI_MistResorceDownload : MonoBehaviour {

	public UISlider Each_Slider;
	public UISlider Total_Slider;
	public GameObject LoadingBar;
	public UILabel DescLabel;
	public UILabel ProgressLabel;

	AsyncOperation AsyncOP;

	public PatchManager PatchMgr;

	// 화면 이동 이벤트
	private EventDelegate.Callback fnCallbackEvent = null;
	/// <summary>
	/// bPatchStart means armed but not yet started, and bPatchEnd means the callback has been sent.
	/// When both are false the patch is running.
	/// </summary>
	private bool bPatchStart;
	private bool bPatchEnd;
	private float fPatchTime;
	void Start () {
		InitComponent();
	}

	/// <summary>
	/// Clearing both flags puts the component in the running state. fPatchTime then counts from
	/// zero, Patch_Start will not call StartPatch, and Patch_End can fire once more when PatchDone
	/// is set.
	/// </summary>
	public void Reset() {
		bPatchStart		= false;
		bPatchEnd		= false;
		fPatchTime		= 0f;
	}

	private void InitComponent() {
		// The patch is armed whenever a PatchManager is available, whether it was assigned in
		// the inspector or found here.
		if (null == PatchMgr) {
			
			GameObject PatchObject = GameObject.Find("PatchObject");
			
			if (null != PatchObject) {
				PatchMgr = PatchObject.GetComponent<PatchManager>();
				bPatchStart = true;
				bPatchEnd = false;
			}
		} else {
			bPatchStart = true;
			bPatchEnd = false;
		}

		//All Patch Download bar
		DescLabel.text = string.Empty;

		// Each Patch Download bar
		ProgressLabel.text =string.Empty;

		// Each Slider
		Each_Slider.value = 0.0f;

		// All Slider
		Total_Slider.value = 0.0f;
	}


	public void SetCallback(EventDelegate.Callback _Callback) {
		this.fnCallbackEvent = _Callback;
	}

	/// <summary>
	/// Patch 시작
	/// </summary>
	public void Patch_Start() {
		// Converting the Unity object to bool fails when PatchMgr is null or destroyed. Clearing
		// bPatchStart makes StartPatch run only once.
		if (PatchMgr && bPatchStart) {
			PatchMgr.StartPatch();
			bPatchStart = false;
			MonoSingleton<ZENNOBEX_Mist>.instance.Log_PatchStart();
		}
	}
	
	/// <summary>
	/// Patch 종료
	/// </summary>	
	public void Patch_End() {

		// bPatchEnd is set before the callback, so the callback and the log run only once. The
		// time is logged in whole seconds, with the fraction cut off.
		if (PatchMgr && PatchMgr.PatchDone && this.AsyncOP == null && bPatchEnd == false) {
			bPatchEnd = true;
			Send_CallbackEvent();
			MonoSingleton<ZENNOBEX_Mist>.instance.Log_PatchEnd((int)fPatchTime);

		}
	}


	void Update () {
		Patch_Start();
		DrawPatchProgress();
		CheckCompleted();

		if (!bPatchStart && !bPatchEnd) {
			// The timer runs only between the start of the patch and its end.
			fPatchTime += Time.deltaTime;
		}
	}

	/// <summary>
	/// Patch Download Progress 출력
	/// </summary>
	private void DrawPatchProgress() {
		if (PatchMgr == null) {
			return;
		}


		// All Patch Download label
		switch (PatchMgr.m_ePatchState) {
		case PatchManager.EPatchState.Patch_Ready:
			DescLabel.text = Localization.Get("DOWNLOAD_CHECK");
			break;
		case PatchManager.EPatchState.Download_FileList:
			DescLabel.text = Localization.Get("DOWNLOAD");
			break;
		case PatchManager.EPatchState.Check_FileList:
			DescLabel.text = Localization.Get("DOWNLOAD_CHECK");
			break;
		case PatchManager.EPatchState.Download_File:
			DescLabel.text = Localization.Get("DOWNLOAD");
			break;
		case PatchManager.EPatchState.Load_File:
			DescLabel.text = Localization.Get("DOWNLOAD_CHECK");
			break;
		case PatchManager.EPatchState.Save_PatchList:
			DescLabel.text = Localization.Get("DOWNLOAD_CHECK");
			break;
		case PatchManager.EPatchState.Patch_Done:
			DescLabel.text = Localization.Get("DOWNLOAD_CHECK");
			break;
		default:
			break;
		}

		// each Patch Download label
		if (PatchMgr.m_strCurFileName != null && PatchMgr.m_strCurFileName.Length > 0 && PatchMgr.m_iCurCount > 0) {
			ProgressLabel.text = string.Format("{0} ({1})% {2}/{3}"
			                                   , ConvertUnityAssetName(PatchMgr.m_strCurFileName)
			                                   , PatchMgr.m_iPercent
			                                   , PatchMgr.m_iCurCount
			                                   , PatchMgr.m_iTotalCount);
			
			// each Patch Download Gauge
			Each_Slider.value = PatchMgr.m_iPercent / 100.0f;
			
			// All Patch Download Gauge
			Total_Slider.value = (float)PatchMgr.m_iCurCount / (float)PatchMgr.m_iTotalCount;
		}
	}


	private void CheckCompleted () {
		// A Unity scene load that is waiting for activation stops at progress 0.9, and setting
		// allowSceneActivation lets it finish.
		if (this.AsyncOP != null && AsyncOP.progress >= 0.9f) {
			this.AsyncOP.allowSceneActivation = true;			
		}

		Patch_End();
	}

	private void Send_CallbackEvent() {
		if (this.fnCallbackEvent != null) {
			// ClientConf 설정에 따라 쿠폰 / 고객센터 / 웹 이벤트 사용 여부 설정
			var conf = PatchMgr.ClientConf;
			// If ClientConf or a field is null, the feature is turned off. Only "y" in any letter
			// case turns it on: "Y" does, but "yes" does not.
			MonoSingleton<UI_Manager>.instance.Enable_Coupon		= conf != null && conf.coupon_yn != null && conf.coupon_yn.ToLower() == "y";
			MonoSingleton<UI_Manager>.instance.Enable_GameReview	= conf != null && conf.customerSupport_yn != null && conf.customerSupport_yn.ToLower() == "y";
			MonoSingleton<UI_Manager>.instance.Enable_WebEvent		= conf != null && conf.webEvent_yn != null && conf.webEvent_yn.ToLower() == "y";

			this.fnCallbackEvent();
		}
	}

	/// <summary>
	///  Bundle 이름에서 .unity3d 확장자를 제거합니다.
	/// </summary>
	private string ConvertUnityAssetName(string bundleName) {
		// Replace removes every occurrence of the text, so "ui_main.unity3d" becomes "ui_main".
		if (bundleName.Contains(".unity3d")) {
			return bundleName.Replace(".unity3d", string.Empty);
		} else {
			return bundleName;
		}
	}
}
