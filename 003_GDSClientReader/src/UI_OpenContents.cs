/*
 * Gates a piece of content on account level. Awake looks up and caches the open-contents record
 * for the OpenContents key. Refresh toggles Open and Close by comparing the required team level
 * with the player's account level. IsEnter answers the same test and retries the lookup if Awake
 * found nothing. IsCheckNewImage toggles the optional newObj badge.
 */
using UnityEngine;
using NetworkData;

public class UI_OpenContents : MonoBehaviour 
{
    public GDE_OpenContents OpenContents;
   
    public GameObject Open;
    public GameObject Close;

    [SerializeField]
    public GameObject newObj;

    private GDS_ClientDefine.GDS_OpenContents Contents_DB;

    private void Awake()
    {
        GDS_ClientDefine.GDS_OpenContents contents_DB = GameDB.GetInstance().FindOpenContents(OpenContents);
        if (contents_DB != null)
        {
            Contents_DB = contents_DB;
        }
        else
        {
            UnityEngine.Debug.LogError(string.Format("GDS_OpenContents ::Error:: ({0})", OpenContents));     
        }
    }

    public void Refresh()
    {
        if (Contents_DB != null && PlayerData.gPlayerData != null)
        {
            // Opens when ReqTeamLv is at most AccountLv, so a required level of 10 opens at
            // account level 10.
            bool result = Contents_DB.ReqTeamLv <= PlayerData.gPlayerData.PlayerInfo.AccountLv ? true : false;

            Open.SetActive(result);
            Close.SetActive(!result);

            
        }
            
    }

    /// <summary>
    /// Reads the cached record directly, so Awake or IsEnter must have found it first.
    /// </summary>
    public int GetReqLv()
    {
        return Contents_DB.ReqTeamLv;
    }
    
    public bool IsEnter()
    {
        if (Contents_DB != null)
        {
            return Contents_DB.ReqTeamLv <= PlayerData.gPlayerData.PlayerInfo.AccountLv ? true : false;
        }
        else
        {
            // Lazy retry of the lookup. If it still fails, the result is false and the cache stays
            // empty.
            GDS_ClientDefine.GDS_OpenContents contents_DB = GameDB.GetInstance().FindOpenContents(OpenContents);
            bool result = false;
            if (contents_DB != null)
            {
                Contents_DB = contents_DB;
                result = Contents_DB.ReqTeamLv <= PlayerData.gPlayerData.PlayerInfo.AccountLv ? true : false;
            }
            return result;
        }
    }

    public void IsCheckNewImage(bool isCheck)
    {
        if (newObj != null)
        {
            newObj.SetActive(isCheck);
        }
    }
}
