/*
 * Fills one challenge ranking row from a server rank entry or a friend record and lets it open
 * that player's details. Both SetInfo overloads hide the row and return false on null; otherwise
 * they store the target and shard IDs, rank, name, portrait and metaforce frame, and subclasses
 * add their score only when true comes back.
 */
using UnityEngine;
using System;

public class UI_Challenge_CellBase : MonoBehaviour
{
    long targetID;
    uint shardID;

    [SerializeField]
    protected UISprite sprite_Rank;
    [SerializeField]
    protected UILabel label_Rank;
    [SerializeField]
    protected UILabel label_Name;
    [SerializeField]
    protected UITexture char_texture;
    [SerializeField]
    protected UITexture char_edge;

    string netName;

    public virtual bool SetInfo(Mist.Common.Challenge_Load_Rank_Info info)
    {
        if (info == null)
        {
            gameObject.SetActive(false);
            return false;
        }

        gameObject.SetActive(true);

        // Portrait and metaforce level are taken from a ChallengeScoreInfo built on target_score
        // rather than from the entry itself.
        var chainfo = new GameDBCommonDefine.ChallengeScoreInfo { total_score = info.target_score };
        SetPortraitImg(chainfo.portrait);
        SetID(info.target_id, info.target_shard_id);
        SetBaseInfo(info.target_rank, info.target_name); 
        SetMetaforceLevel(chainfo.metaforce_lv);
        return true;
    }

    public virtual bool SetInfo(NetworkData.FriendInfo info, uint rank)
    {
        if( info == null )
        {
            gameObject.SetActive( false );
            return false;
        }

        gameObject.SetActive( true );

        SetID( info.FriendID, (uint)info.Shardid );
        SetBaseInfo( rank, info.Name );
        SetPortraitImg( info.Portrait );
        SetMetaforceLevel(info.MetaforceLevel);
        return true;
    }

    void SetID(long _targetID, uint _shardID)
    {
        targetID = _targetID;
        shardID = _shardID;
    }

    void SetBaseInfo(uint rank, string name)
    {
        label_Name.text = name; netName = name;
        // Rank arrives zero-based and is shown one-based: rank 0 becomes 1 and shows the
        // Icon_rank_1 sprite, rank 5 becomes 6 and shows the label "6"; exactly one of sprite and
        // label is active.
        rank = rank + 1;
        if (rank > 3)
        {
            sprite_Rank.gameObject.SetActive(false);
            label_Rank.gameObject.SetActive(true);
            label_Rank.text = Convert.ToString(rank);
        }
        else
        {
            sprite_Rank.gameObject.SetActive(true);
            label_Rank.gameObject.SetActive(false);
            
            sprite_Rank.spriteName = GetRankIconName(rank);
        }
    }

    string GetRankIconName(uint rank)
    {
        switch (rank)
        {
            case 1: case 2: case 3:
                return string.Format("Icon_rank_{0}", rank);
            default:
                return string.Empty;
        }
    }


    public void OnDetailInfo()
    {
        // Uses the IDs stored by SetInfo, with the shard narrowed to int; the stored name goes
        // into NetPlayerName, which the other player's name panel shows.
        LobbyManager.GetInstance().GetProtocolHandler().ReqTargetDetailInfo(targetID, (int)shardID);
        PlayerData.gPlayerData.NetPlayerName = netName;
    }

    protected void SetCharIcon(NetworkData.FriendInfo info)
    {
        if (info == null || info.Portrait == 0) return;

        char_texture.mainTexture = FindChatPortrait( info.Portrait );
    }

    void SetPortraitImg(int id)
    {
        // An id of 0 leaves the current texture untouched, so a reused row keeps its previous
        // portrait.
        if (id == 0) return;
        char_texture.mainTexture = FindChatPortrait(id);
    }

    Texture FindChatPortrait(int id)
    {
        if (id == 0) return null;

        // Returns null for id 0 or an unknown portrait; otherwise loads ImageName plus ".png" and
        // assigns it to char_texture here as well as returning it.
        GDS_ClientDefine.GDS_MainPortrait m_Portrait = GameDB.GetInstance().FindMainPortrait(id);

        if (m_Portrait != null)
        {
            var X = MonoSingleton<DataLoadManager>.instance.LoadUITexture(m_Portrait.ImageName + ".png");
            char_texture.mainTexture = X;
            return X;
        }
        return null;
    }

    void SetMetaforceLevel(int metaLevel)
    {
        // The frame is always shown; its texture is the name from UI_Helper.GetMetaFrame for the
        // level plus ".png".
        char_edge.gameObject.SetActive(true);
        char_edge.mainTexture = MonoSingleton<DataLoadManager>.instance.LoadUITexture(UI_Helper.GetMetaFrame(metaLevel) + ".png");
    }
}
