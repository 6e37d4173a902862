/*
 * Keeps the lobby top bar in step with player data every frame. CheckUIState picks which battery
 * group is visible and sets the state that Update reads. In the normal state, Update shows the
 * battery count and a minutes:seconds refill timer; in the special state, it shows the special
 * battery count with an hours:minutes or minutes:seconds timer. Every frame it also refreshes
 * gold, gem and friend point values and the unread-mail badge. The shop buttons switch the lobby
 * to the matching shop tab unless that tab is already open.
 */
using UnityEngine;
using NetworkData;

public class UI_TobBarWindow : MonoBehaviour
{
    public const float FLIP_TIME = 1f;

    public UILabel _LabelBattery;
    public UILabel _LabelBatteryTime;
    public UILabel _LabelGold;
    public UILabel _LabelTear;
    public UILabel _LabelSpecialBattery;
    public UILabel _LabelSpecialBatteryTime;
    [SerializeField]
    UILabel _LabelFriendPoint;

    public GameObject StateNormalBattery;
    public GameObject StateSpecialBattery;

    public GameObject NewMailEffect;

    enum TOPBAR_STATE
    {
        TSE_NONE = 0,
        TSE_NORMAL,
        TSE_SPECIAL,
    };

    /// <summary>
    /// Starts as TSE_NONE. In that state Update refreshes only the currencies and mail until
    /// CheckUIState is called.
    /// </summary>
    TOPBAR_STATE eCurState;

    bool _bFlip = false;
    GDS_ClientDefine.GDS_Battery battery;

    public UILabel _LabelMailCount;

    public float fTime = FLIP_TIME;

    public void Start()
    {
    }

    public void GoToShop_Battery()
    { 
        // Already on this shop tab, so nothing is reopened.
        if(LobbyManager.GetInstance().GetWindowID() == DefineLobbyUI.LobbyWindowID.Shop && LobbyManager.GetInstance().GetShopCategory() == GDE_ShopCategory.GDE_ShopCategory_Battery)
            return;

        LobbyManager.GetInstance().SetWindowID(DefineLobbyUI.LobbyWindowID.Shop, GDE_ShopCategory.GDE_ShopCategory_Battery);

        LobbyManager.GetInstance().GetLobbyUIMgr().GoToShop(GDE_ShopCategory.GDE_ShopCategory_Battery);
    }
    
    public void GoToShop_Gold()
    {
        if (LobbyManager.GetInstance().GetWindowID() == DefineLobbyUI.LobbyWindowID.Shop && LobbyManager.GetInstance().GetShopCategory() == GDE_ShopCategory.GDE_ShopCategory_Gold)
            return;

        LobbyManager.GetInstance().SetWindowID(DefineLobbyUI.LobbyWindowID.Shop, GDE_ShopCategory.GDE_ShopCategory_Gold);

        LobbyManager.GetInstance().GetLobbyUIMgr().GoToShop(GDE_ShopCategory.GDE_ShopCategory_Gold);
    }

    public void GoToShop_Gem()
    {
        if (LobbyManager.GetInstance().GetWindowID() == DefineLobbyUI.LobbyWindowID.Shop && LobbyManager.GetInstance().GetShopCategory() == GDE_ShopCategory.GDE_ShopCategory_Gem)
            return;

        LobbyManager.GetInstance().SetWindowID(DefineLobbyUI.LobbyWindowID.Shop, GDE_ShopCategory.GDE_ShopCategory_Gem);

        LobbyManager.GetInstance().GetLobbyUIMgr().GoToShop(GDE_ShopCategory.GDE_ShopCategory_Gem);
    }


    public void Update()
    {
        if (PlayerData.gPlayerData == null)
        {
            return;
        }

        int iMaxSec = 0;

        if (eCurState == TOPBAR_STATE.TSE_NORMAL)
        {
            battery = GameDB.GetInstance().FindBattery(GDE_BatteryType.GDE_BatteryType_Battery);
            if (battery != null)
            {

                int iCount = PlayerData.gPlayerData.PlayerInfo.Battery;
                _LabelBattery.text = string.Format("{0}/{1}", iCount, battery.Max_Count);

                iMaxSec = (int)(PlayerData.gPlayerData.GetBatteryChargeRemainTime());
                // RESET_TIMER_2 receives minutes and seconds; for example, 125 seconds gives 2 and
                // 5.
                _LabelBatteryTime.text = string.Format(Localization.Get("RESET_TIMER_2"), iMaxSec / 60, iMaxSec % 60);

                // Below the maximum the timer is shown. At or above it, only the timer is hidden
                // and the count label is left as it is.
                if (iCount < battery.Max_Count)
                {
                    _LabelBattery.gameObject.SetActive(true);
                    _LabelBatteryTime.gameObject.SetActive(true);
                }
                else
                {
                    _LabelBatteryTime.gameObject.SetActive(false);
                }
            }
            
        }
        else if( eCurState == TOPBAR_STATE.TSE_SPECIAL)
        {
            battery = GameDB.GetInstance().FindBattery(GDE_BatteryType.GDE_BatteryType_SpecialBattery);
            int iCount = PlayerData.gPlayerData.PlayerInfo.SpecialBattery;
            _LabelSpecialBattery.text = string.Format("{0}/{1}", iCount, battery.Max_Count);

            
            iMaxSec = (int)(PlayerData.gPlayerData.GetSpecialBatteryChargeRemainTime());
            // Whole hours decide the format. 3,700 seconds gives 1 hour and 1 minute through
            // RESET_TIMER_1, while 3,500 seconds gives 58 minutes and 20 seconds through
            // RESET_TIMER_2.
            int iHour = iMaxSec / 3600;

            if (iHour > 0)
            {
                _LabelSpecialBatteryTime.text = string.Format(Localization.Get("RESET_TIMER_1"), iMaxSec / 3600, (iMaxSec % 3600) / 60);
            }
            else
            {
                _LabelSpecialBatteryTime.text = string.Format(Localization.Get("RESET_TIMER_2"), iMaxSec / 60, iMaxSec % 60);
            }

            if (iCount < battery.Max_Count)
            {
                _LabelSpecialBattery.gameObject.SetActive(true);
                _LabelSpecialBatteryTime.gameObject.SetActive(true);
            }
            else
            {
                _LabelSpecialBatteryTime.gameObject.SetActive(false);
            }
        }

        _LabelGold.text = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold).ToString();
        _LabelTear.text = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem).ToString();


        // Friend points show as the current value over the MaxFriendPoint constant, which is
        // looked up by name every frame.
        int nMaxFriendPoint = GameDB.GetInstance().FindConstance("MaxFriendPoint");
        _LabelFriendPoint.text = string.Format("{0}/{1}", PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_FriendPoint), nMaxFriendPoint);


        Update_MailNew();

    }

    public void Btn_Config()
    {
    }

    public void Btn_MailBox()
    {
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToMail();
    }

    public void CheckUIState(LobbyUIManager.UIStateToggleObjectID id)
    {
        // Flags are tested in order, so Normal wins when both topbar flags are set. Only
        // TopBar_Special without TopBar_Normal picks the special layout; every other value falls
        // back to normal.
        if ((id & LobbyUIManager.UIStateToggleObjectID.TopBar_Normal) != 0)
        {
            TopbarChangeToNormal();
        }
        else if ((id & LobbyUIManager.UIStateToggleObjectID.TopBar_Special) != 0)
        {
            TopbarChangeToSpecial();
        }
        else if ((id & LobbyUIManager.UIStateToggleObjectID.TopBar_Adv) != 0)
        {
            TopbarChangeToNormal();
        }
        else
        {
            TopbarChangeToNormal();
        }
    }
    
    void TopbarChangeToNormal()
    {
        StateNormalBattery.SetActive(true);
        StateSpecialBattery.gameObject.SetActive(false);

        eCurState = TOPBAR_STATE.TSE_NORMAL;
    }

    void TopbarChangeToSpecial()
    {
        StateNormalBattery.SetActive(false);
        StateSpecialBattery.gameObject.SetActive(true);

        eCurState = TOPBAR_STATE.TSE_SPECIAL;
    }

    void Update_MailNew()
    {
        if(NewMailEffect == null)
        {
            return;
        }

        int iMailCount = PlayerData.gPlayerData.unread_mail_count;
        // The badge shows only when there is unread mail, and its count label is written only
        // while the badge is active.
        NewMailEffect.SetActive(iMailCount > 0);

        if (NewMailEffect.activeSelf == true)
        {
            _LabelMailCount.text = iMailCount.ToString();
        }
    }
}
