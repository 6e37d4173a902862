/*
 * Lists several search results in a scroll view. SetFriendSearchResult takes the first UIGrid
 * under the scroll view and creates cells from prf_Cell until there is one per result. It fills
 * the cells in list order and hides the rest, including any entry named like the player's account.
 * Finally it repositions the grid and resets the scroll.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_SearchFriendList : MonoBehaviour
{
    [SerializeField]
    private UIScrollView scrollView;
    [SerializeField]
    private GameObject prf_Cell = null;

    public void Close()
    {
        this.gameObject.SetActive(false);
    }
  
    public void SetFriendSearchResult(List<NetworkData.FriendInfo> list_friendInfo)
    {
        // 혹시 꺼진 상태면 켜줌. 
        this.gameObject.SetActive(true);

        UIGrid grid = null;
        // Inactive children are included, so a grid that is switched off is still found; the loop
        // keeps the first one returned.
        UIGrid[] gridArr = scrollView.GetComponentsInChildren<UIGrid>(true);
        foreach (var _grid in gridArr)
        {
            grid = _grid;
            if (grid != null)
                break;
        }


        // 부모의 자식을 세서, friend찾은 수보다 부족하면, 추가 생성. 
        int notGenerated_Grid_Count = list_friendInfo.Count - grid.transform.childCount;
        for (int i = 0; i < notGenerated_Grid_Count; i++)
        {
            GameObject go = (GameObject)Instantiate(prf_Cell);
            grid.AddChild(go.transform);
            go.transform.localScale = Vector3.one;
        }

        // 부모의 자식이 0 ~ friend 찾은수 보다 모자란건, 끈채로 둔다. 

        for (int i = 0; i < grid.transform.childCount; ++i)
        {
            Transform child = grid.transform.GetChild(i);
            // Cells past the result count, or holding the player's own account name, are
            // deactivated and kept for reuse by later searches.
            if (i < list_friendInfo.Count &&
                list_friendInfo[i].Name !=PlayerData.gPlayerData.PlayerInfo.AccountName)
            {
                child.gameObject.SetActive(true);
                UI_Cell_Friend cell = child.GetComponent<UI_Cell_Friend>();
                cell.SetFriendInfo(list_friendInfo[i]);
            }
            else
                child.gameObject.SetActive(false);

        }

        // Runs after the activation changes, so the layout and the scroll start reflect only the
        // cells now active.
        grid.Reposition();
        scrollView.ResetPosition();
    }


}
