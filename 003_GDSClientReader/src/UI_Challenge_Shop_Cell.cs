/*
 * One challenge shop slot that switches between an open and a sold-out view of the same shop
 * record. SetItem looks the record up by ID and hands it to whichever child cell is active.
 * BtnClick runs a purchase check that either sends a buy request or shows a not-enough-currency
 * warning. Process_BuyItem flips the slot to sold out only when it is given the ID of the record
 * it holds.
 */
using UnityEngine;


public class UI_Challenge_Shop_Cell : MonoBehaviour
{
    public UI_Challenge_Shop_CommonCell OpenCell;
    public UI_Challenge_Shop_CommonCell SoldCell;

    GDS_ClientDefine.GDS_Shop m_Shopitem_db;

    void CheckBuyItem()
    {

    }
    void BuyEvent()
    {
        if(m_Shopitem_db != null) // 아이템 존재
        {
            // A balance equal to the price is enough: a price of 100 with 100 held goes through.
            if (PlayerData.gPlayerData.GetPlayerCurrency(m_Shopitem_db.Price_Type) >= m_Shopitem_db.Price)
            {
                // If the inventory check returns false, nothing is sent and no sound plays here.
                if (PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(true))
                {
                    if (MonoSingleton<AudioClipManager>.instance != null)
                    {
                        MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Coin_clip);
                    }

                    LobbyManager.GetInstance().GetProtocolHandler().Send_BuyContentsShopItem(m_Shopitem_db.ID);
                }
            }
            else
            {
                // 도전 경험치 없습니다.... 
                if (MonoSingleton<AudioClipManager>.instance != null)
                {
                    MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Warning_clip);
                }

                LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughChallenge);
                
                return;
            }
        }
    }

    public void SetItem(int iItemId, bool bSoldOut )
    {
        m_Shopitem_db = GameDB.GetInstance().FindShopItem(iItemId);

        // 품절 처리를 해보자..
        OpenCell.gameObject.SetActive( !bSoldOut );
        // Exactly one child cell is active, and only that one is refreshed with the record.
        SoldCell.gameObject.SetActive( bSoldOut );

        if( bSoldOut == false )
        {
            OpenCell.SetCell(m_Shopitem_db);
        }   
        else
        {
            SoldCell.SetCell(m_Shopitem_db);
        }
    }

    public void Process_BuyItem(int iItemId)
    {
        if( IsSettingItem( iItemId ) == true )
        {
            OpenCell.gameObject.SetActive( false );
            SoldCell.SetCell(m_Shopitem_db);
            SoldCell.gameObject.SetActive( true );
        }
    }

    bool IsSettingItem( int iItemId )
    {
        // False while no record is set, so Process_BuyItem before SetItem changes nothing.
        if( null != m_Shopitem_db )
        {
            if( m_Shopitem_db.ID == iItemId )
            {
                return true;
            }
        }

        return false;
    }

    public void BtnClick()
    {
        BuyEvent();
    }
}
