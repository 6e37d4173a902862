/*
 * Unity UI behaviour for a collapsible quick menu driven by a logo button. Start caches the
 * Animation on menuButtons and its state names, hides menuListView, and gets the Button and Image
 * on this object. A logo click either expands the menu (shows the list, plays the first animation)
 * or collapses it (disables the button, plays the second animation, then hides the list and
 * re-enables the button after 0.8 s). Menu buttons open views through NMUiView or the native fan
 * page call, and the view callbacks only log the reported state.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class NMQuickMenuViewController : MonoBehaviour {

	private Button logoButton;
	private Image logoNormalImage;	

	public GameObject menuListView;
	public GameObject menuButtons;

	public string cafeID;
	public string facebookFanPageID;
	public string facebookFanPageUrl;

	private bool isExpandView;

	private Animation animation;
	private List<string> animations;

	// Use this for initialization
	void Start () {
		animation = menuButtons.GetComponent<Animation> ();
		animations = new List<string> ();
		// Names are stored in enumeration order. Index 0 is played to expand and index 1 to
		// collapse, so the Animation on menuButtons needs at least two states.
		foreach (AnimationState state in animation) {
			animations.Add(state.name);
		}

		// The menu starts collapsed so that the first click takes the expand branch.
		menuListView.SetActive (false);
		isExpandView = false;

		// Both components must be on this same GameObject; the Image is the one whose sprite is
		// swapped on each click.
		logoButton = transform.GetComponent<Button>();
		logoNormalImage = transform.GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void OnClickLogoButton(Button button){
		if (!isExpandView) {
			this.isExpandView = true;


			menuListView.SetActive(true);

			this.animation.Play (animations [0]);

			// The sprite comes from the button's SpriteState: the disabled sprite marks the
			// expanded state and the highlighted sprite marks the collapsing one.
			logoNormalImage.sprite = logoButton.spriteState.disabledSprite;
		} else {
			// The button is disabled while collapsing so it cannot be clicked again until
			// WaitAndPrint re-enables it.
			logoButton.interactable = false;

			this.animation.Play (animations[1]);

			// The list stays visible for 0.8 s while the collapse animation plays; the coroutine
			// then finishes the collapse.
			StartCoroutine (WaitAndPrint (0.8f));


			logoNormalImage.sprite = logoButton.spriteState.highlightedSprite;
		}
	}

	IEnumerator WaitAndPrint(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		// Only this coroutine clears isExpandView, so the list is hidden and the button restored
		// only if the menu is still marked expanded.
		if (this.isExpandView) {
			
			menuListView.SetActive(false);

			this.isExpandView = false;
			
			logoButton.interactable = true;
		}
	}

	public void OnClickMoreGamesButton(){
		NMUiView.ShowFreeChargeView (OnShowFreeChargeView);
	}

	public void OnClickNoticeButton(){
		NMUiView.ShowNoticeView (2, OnShowNoticeView);
	}

	public void OnClickCustomSupportButton(){
		NMUiView.ShowCustomerSupportView (NMCustomerSupportPage.Home, OnShowCustomerSupportView);
	}

	public void OnClickCafeButton(){
		NMUiView.ShowCafeView (cafeID, OnShowCafeView);
	}

	public void OnClickFanPageButton(){
		NMLog.Log ("[NMQuickMenuView] ShowFanPageView");
		// Unlike the other menu buttons, this goes straight to the native layer and registers no
		// view-state callback.
		NMUnityController.nm_uiview_showFanPageView (facebookFanPageID, facebookFanPageUrl);
	}

	/// <summary>
	/// Each view callback only logs the state it receives; REWARDED is logged and nothing is
	/// granted here.
	/// </summary>
	private void OnShowFreeChargeView(NMUiViewState viewState) {
		Debug.Log ("[Callback] OnShowFreeChargeView : " + viewState);
		if (viewState == NMUiViewState.OPENED) {
			Debug.Log("FreeChargeView is opened.");
		} else if (viewState == NMUiViewState.FAILED) {
			Debug.Log("FreeChargeView is failed.");
		} else if (viewState == NMUiViewState.CLOSED) {
			Debug.Log("FreeChargeView is closed.");
		} else if (viewState == NMUiViewState.REWARDED) {
			Debug.Log("Rewarded.");
		}	
	}

	private void OnShowNoticeView(NMUiViewState viewState) {
		Debug.Log ("[Callback] OnShowNoticeView : " + viewState);
		if (viewState == NMUiViewState.OPENED) {
			Debug.Log("Notice view is opened.");
		} else if (viewState == NMUiViewState.FAILED) {
			Debug.Log("Notice view is failed.");
		} else if (viewState == NMUiViewState.CLOSED) {
			Debug.Log("Notice view is closed.");
		} else if (viewState == NMUiViewState.REWARDED) {
			Debug.Log("Rewarded.");
		}	
	}

	private void OnShowCustomerSupportView(NMUiViewState viewState) {
		Debug.Log ("[Callback] OnShowCustomerSupportView : " + viewState);
		if (viewState == NMUiViewState.OPENED) {
			Debug.Log("CustomerSupport view is opened.");
		} else if (viewState == NMUiViewState.FAILED) {
			Debug.Log("CustomerSupport view is failed.");
		} else if (viewState == NMUiViewState.CLOSED) {
			Debug.Log("CustomerSupport view is closed.");
		} else if (viewState == NMUiViewState.REWARDED) {
			Debug.Log("Rewarded.");
		}			
	}

	private void OnShowCafeView(NMUiViewState viewState) {
		Debug.Log ("[Callback] OnShowCafeView : " + viewState);
		if (viewState == NMUiViewState.OPENED) {
			Debug.Log("CafeView is opened.");
		} else if (viewState == NMUiViewState.FAILED) {
			Debug.Log("CafeView is failed.");
		} else if (viewState == NMUiViewState.CLOSED) {
			Debug.Log("CafeView is closed.");
		} else if (viewState == NMUiViewState.REWARDED) {
			Debug.Log("Rewarded.");
		}			
	}

}
