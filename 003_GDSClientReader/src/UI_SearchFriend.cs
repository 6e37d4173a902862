/*
 * A search popup. Find_NickName sends the label text as a search request, and Process_Result later
 * decides what to show. An empty result, or a single match on the player's own account name, shows
 * the failure object. One other match fills the embedded recommend cell. Two or more matches hide
 * this popup and return false.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_SearchFriend : MonoBehaviour
{
    [SerializeField]
    private UILabel label_NickName;
    [SerializeField]
    private UI_Cell_Friend_Recommend UI_Friend;
    [SerializeField]
    private GameObject go_Fail;


    /// <summary>
    /// Each time it opens, it resets to the prompt text and hides both the failure object and the
    /// result cell.
    /// </summary>
    void OnEnable()
    {
        go_Fail.SetActive(false);
        
        if (UI_Friend != null)
            UI_Friend.gameObject.SetActive(false);

        label_NickName.text = Localization.Get("DESC_ID_INPUT");
    }

    public void Close()
    {
        this.gameObject.SetActive(false);
        // Besides hiding itself, it calls ClearPopup on the Friend window.
        LobbyManager.GetInstance().GetLobbyUIMgr().GetWindowNotRegitser(DefineLobbyUI.LobbyWindowID.Friend).ClearPopup();
    }

    public void Find_NickName()
    {
        LobbyManager.GetInstance().GetProtocolHandler().Send_SearchFriend(label_NickName.text);
    }

    public bool Process_Result(List<NetworkData.FriendInfo> list_SearchFriend)
    {
        // A null list, an empty list, or a lone entry named like the player's own account all
        // count as failure.
        if (list_SearchFriend == null || list_SearchFriend.Count <= 0 || (list_SearchFriend.Count == 1 && list_SearchFriend[0].Name == PlayerData.gPlayerData.PlayerInfo.AccountName))
        {
            // Fail. 
            go_Fail.SetActive(true);
            return true;
        }
        else if (list_SearchFriend.Count == 1)
        {
            // 1인 경우, recommend Cell 생성. 
            if (UI_Friend != null)
            {
                UI_Friend.gameObject.SetActive(true);
                UI_Friend.SetFriendInfo(list_SearchFriend[0]);
            }
            return true;
        }

        // else : 2명 이상. list로 생성하고, 이 popup은 제거. 
        this.gameObject.SetActive(false);
        // The only false return, used for two or more matches after this popup is deactivated.
        return false;
    }

}
