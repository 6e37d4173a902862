/*
 * Shows the two agreement checkboxes and calls the callback once both are checked, in either
 * order. While a UI_Manager popup is open, Update hides the m_Term and m_Policy panels, and it
 * shows them again once the popup closes.
 */
using UnityEngine;

public class UI_FenretoTerms : MonoBehaviour {
	public GameObject m_goAgreement_1;
	public GameObject m_goAgreement_2;
	private bool      m_bAgreement_1 = false;
	private bool      m_bAgreement_2 = false;
	// 화면 이동 이벤트
	private EventDelegate.Callback fnCallbackEvent = null;
	private bool bStart;

	public GameObject m_Term;
	public GameObject m_Policy;

	void Start () {
		m_goAgreement_1.gameObject.SetActive(false);
		m_goAgreement_2.gameObject.SetActive(false);
		m_Term.SetActive(true);
		m_Policy.SetActive(true);
		bStart = true;
	}

	void Update()
	{
		// Stays false until Start has run, and turns false again after the callback, so the panels
		// are no longer shown again.
		if (!bStart) return;

		if (MonoSingleton<UI_Manager>.instance.IsPopUpOpen())
		{
			if (m_Term != null) m_Term.SetActive(false);
			if (m_Policy != null) m_Policy.SetActive(false);
		}
		else
		{
			if (m_Term != null) m_Term.SetActive(true);
			if (m_Policy != null) m_Policy.SetActive(true);
		}
	}

	/// <summary>
	/// 화면 이동 이벤트 연결
	/// </summary>	
	public void SetCallback(EventDelegate.Callback _Callback) {
		this.fnCallbackEvent = _Callback;
	}

	/// <summary>
	/// 이용약관 동의 체크.
	/// </summary>
	public void Agreement_1() {
		if (m_goAgreement_1 != null) {
			// Each click flips the check mark and keeps m_bAgreement_1 in step with it.
			if (m_goAgreement_1.active == true) {
				m_goAgreement_1.SetActive(false);
				m_bAgreement_1 = false;
			} else {
				m_goAgreement_1.SetActive(true);
				m_bAgreement_1 = true;
			}
		}

		// Checked after every toggle, so the second box checked is the one that fires the
		// callback.
		if (m_bAgreement_1 && m_bAgreement_2) {
			Send_CallbackEvent();
		}
	}

	/// <summary>
	/// 개인정보 취급방침 동의 체크
	/// </summary>
	public void Agreement_2() {
		if (m_goAgreement_2 != null) {
			if (m_goAgreement_2.active == true) {
				m_goAgreement_2.SetActive(false);
				m_bAgreement_2 = false;
			} else {
				m_goAgreement_2.SetActive(true);
				m_bAgreement_2 = true;
			}
		}

		if (m_bAgreement_1 && m_bAgreement_2) {
			Send_CallbackEvent();
		}
	}

	private void Send_CallbackEvent() {
		// bStart is cleared first so that the next Update does not show the panels hidden here
		// again.
		bStart = false;
		if (m_Term != null) m_Term.SetActive(false);
		if (m_Policy != null) m_Policy.SetActive(false);

		if (this.fnCallbackEvent != null) {
			this.fnCallbackEvent();
		}
	}

	/// <summary>
	/// Opens the privacy policy page in the system browser through Application.OpenURL.
	/// </summary>
	public void PolicyClick()
	{
		string url = "http://help.publisher.example/policy/privacy_policy.asp?locale=ko";
		Application.OpenURL (url);
	}
}
