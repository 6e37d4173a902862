/*
 * Behaviour for the account info panel. On Start it fills the version and player ID labels and
 * shows the terms-of-service and coupon buttons depending on region and UI_Manager settings. Its
 * public methods are button handlers that open web pages, open views through NMUiView, or copy the
 * player ID to the clipboard.
 */
using UnityEngine;

public class UI_AccountInfo_Game : MonoBehaviour {

	/* Buttons */
	public GameObject					Coupon;
    public GameObject                   TermsOfService;

	/* SaveData */
	public UILabel						GameVersion;
	public UILabel						PID;

	// Use this for initialization
	void Start () 
	{
		if ( GameVersion != null )
		{
			// Shows the version with the region's country string, or the literal "Region" when no
			// region is set.
			GameVersion.text = string.Format ("{0} ({1})", 
                BladeWaltzVersion.version, 
                string.IsNullOrEmpty( MonoSingleton<ZENNOBEX_Mist>.instance.Region ) ? "Region" : UI_Helper.GetCountryString( MonoSingleton<ZENNOBEX_Mist>.instance.Region ) );
		}

		if ( PID != null )
		{
			// Shows "none" when NMSession has no instance.
			PID.text = NMSession.GetInstance() != null ? NMSession.GetInstance().GetPlayerID() : "none";
		}

        // Neither TermsOfService nor Coupon is null-checked, so both must be assigned.
        TermsOfService.SetActive(MonoSingleton<ZENNOBEX_Mist>.instance.IsKorea());
		Coupon.SetActive(MonoSingleton<UI_Manager>.instance.Enable_Coupon);
	}
	
	public void CopyCSCode()
	{
		Debug.Log ("Copy : CS Code");
		ActivityManager.SetTextToClipboard (PID.text, Localization.Get("CSCODE_COPY"));
	}

	public void Open_Community()
	{
		// The first page is used when no region is set or the region is "kr"; any other region
		// gets the second page.
		string url = "http://community-kr.example/game";
		if (!string.IsNullOrEmpty(MonoSingleton<ZENNOBEX_Mist>.instance.Region))
		{
			if (MonoSingleton<ZENNOBEX_Mist>.instance.Region == "kr")
			{
				url = "http://community-kr.example/game"; 	
			}
			else
			{
				url = "http://community-en.example/game";	
			}
		}		
		Application.OpenURL(url);
	}

    public void Open_Update()
    {
		NMUiView.ShowNoticeView( NMNoticePage.UpdateNotice, MonoSingleton<ZENNOBEX_Mist>.instance.OnUIViewState );
    }
    public void Open_Guide()
    {
		NMUiView.ShowCustomerSupportView( NMCustomerSupportPage.Guide, MonoSingleton<ZENNOBEX_Mist>.instance.OnUIViewState );
    }
    
    public void Open_Query()
    { 
		NMUiView.ShowCustomerSupportView( NMCustomerSupportPage.Inquiry, MonoSingleton<ZENNOBEX_Mist>.instance.OnUIViewState );
    }

    public void Open_NotoLicense()
    {
        Application.OpenURL("http://www.apache.org/licenses/LICENSE-2.0");
    }
    
    public void Open_Privacy()
    {
        // IsKorea picks which of the two privacy pages opens.
        var url = MonoSingleton<ZENNOBEX_Mist>.instance.IsKorea()
            ? "http://help-kr.example/policy/privacy_policy_kr.html"
            : "http://help.example/policy/privacy_policy.asp";
        
        Application.OpenURL(url);
    }
    
    public void Open_TermsOfService()
    {
        Application.OpenURL("http://help-kr.example/policy/terms_of_service_kr.html");
    }

	public void Open_Coupon()
	{
		NMUiView.ShowCouponView(MonoSingleton<ZENNOBEX_Mist>.instance.OnUIViewState);
	}
	
	public void Open_Developer()
	{
	}
}
