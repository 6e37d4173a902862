/*
 * Shows the monthly-gem cell in one of two states and opens the package shop on request. Refresh
 * takes the state from UI_GamMonth.Init: true shows go_Off, false shows go_On. OnEnable forces the
 * info display on and refreshes. Update refreshes again while go_Off is showing and the
 * UI_GamMonth object has become inactive.
 */
using UnityEngine;

public class UI_Window_Shop_Cell_Month : MonoBehaviour
{
    [SerializeField]
    private GameObject go_On;

    [SerializeField]
    private GameObject go_Off;

    [SerializeField]
    private UI_Lobby_MonthGem UI_GamMonth;

    void OnEnable()
    {
        // AlwaysShowInfo is set before Refresh so that Init runs with it already in effect.
        UI_GamMonth.AlwaysShowInfo = true;
        Refresh();
    }

    void Update()
    {
        //종료 시간 초과 체크해서 갱신할 필요가 있다.
        if (go_Off.activeSelf &&
            UI_GamMonth.gameObject.activeSelf == false)
        {
            Refresh();
        }
    }

    void Refresh()
    {
        if (UI_GamMonth != null)
        {
            var result = UI_GamMonth.Init();
            
            if (result == true)
            {
                // Each object is toggled only when its state differs, which avoids redundant
                // SetActive calls.
                if (go_On.activeSelf == true)
                {
                    go_On.SetActive(false);
                }
                if (go_Off.activeSelf == false)
                {
                    go_Off.SetActive(true);
                }
            }
            else
            {
                if (go_On.activeSelf == false)
                {
                    go_On.SetActive(true);
                }
                if (go_Off.activeSelf == true)
                {
                    go_Off.SetActive(false);
                }
            }
        }

    }

    /// <summary>
    /// Needs both the PACKAGE_MONTHGEM record and the package shop window. With both present, the
    /// window is put in open-package mode with skip mode off. A positive result from
    /// CheckAndActiveAllWindow_CustomID then navigates there; otherwise an info popup is shown. If
    /// either is missing, Popup_AleadyBuy is called.
    /// </summary>
    public void GoToPackageShop()
    {
        var packageData =
            GameDB.GetInstance().FindPackageShop_ByName("PACKAGE_MONTHGEM");

        if (packageData != null)
        {
            UI_Window_PackageShop packageShop =
                LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(
                    DefineLobbyUI.LobbyWindowID.Package_Shop) as UI_Window_PackageShop;
            
            
            if (packageShop != null)
            {
                packageShop.SetViewMode(UI_Window_PackageShop.ViewMode.OpenPackage);
                packageShop.SetActive_SkipMode(false);

                if (packageShop.CheckAndActiveAllWindow_CustomID(packageData.ID) > 0)
                {
                    LobbyManager.GetInstance().GetLobbyUIMgr().GoToPackageShop();
                }
                else
                {
                    MonoSingleton<UI_Manager>.instance.
                            SetPopUpInfo(
                                Localization.Get("NAME_SHOPTAB_CONSUME"),
                                Localization.Get("POP_DESC_PACKAGE"),
                                UI_Window_PopUp.EPopUpBtn.OneBtn, null, null, null);

                }
                return;
            }
        }
        Popup_AleadyBuy();   
    }

    public void Popup_AleadyBuy()
    {
        
    }
}
