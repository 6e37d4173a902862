/*
 * Shows one passive skill as a row: icon, name, level, description and gem and gold upgrade costs,
 * all read from the level-up table at the player's next level. RefreshData decides whether the row
 * shows the maxed state, the not-yet-acquired state with its acquire level, or the upgrade
 * buttons. SkillUp_ByGem and SkillUp_ByGold send a level-up request for the owned skill, paying in
 * the chosen currency.
 */
using UnityEngine;

public class UI_PassiveSkill : MonoBehaviour {
    public GDE_SK_Passive SkillID;
    private int CurSkillLevel;

    private UISprite _Icon = null;
    private UILabel _Name = null;
    private UILabel _ReqLv = null;
    private UILabel _CurLv = null;
    private UILabel _Description = null;
    private UILabel _NumGem = null;
    private UILabel _NumGold = null;
    private UILabel _Acquire_Lv = null;

    private bool _bInitComponent = false;

    GameObject Btn_Gem;
    GameObject Btn_Gold;

	// Use this for initialization
	void Start () 
    {
        InitComponent();
	}

    bool _bDirty = false;

    /// <summary>
    /// Child labels and buttons are found by path once and cached. RefreshData also calls this, so
    /// the row can be refreshed before Start has run.
    /// </summary>
    void InitComponent()
    {
        if (_bInitComponent == false)
        {
            _Icon           = transform.FindChild("Icon").GetComponent<UISprite>();
            _Name           = transform.FindChild("Name").GetComponent<UILabel>();
            _ReqLv          = transform.FindChild("Req Lv").GetComponent<UILabel>();
            _CurLv          = transform.FindChild("Lv").GetComponent<UILabel>();
            _Description    = transform.FindChild("Description").GetComponent<UILabel>();
            _Acquire_Lv     = transform.FindChild("Acquire Lv").GetComponent<UILabel>();
            _NumGem         = transform.FindChild("Button Gem/Num").GetComponent<UILabel>();
            _NumGold        = transform.FindChild("Button Gold/Num").GetComponent<UILabel>();
            Btn_Gem         = transform.FindChild("Button Gem").gameObject;
            Btn_Gold        = transform.FindChild("Button Gold").gameObject;

            _bInitComponent = true;
        }
    }

    public void RefreshData()
    {
        InitComponent();

        var user_skill = PlayerData.gPlayerData.Skill_FindMyPassive(SkillID);
        if (user_skill != null)
            CurSkillLevel = user_skill.Level;
        else
            CurSkillLevel = 0;

        // Clamped to 30, so the labels show the next level's row. For example, a skill owned at
        // level 4 shows the level 5 costs and effect, while one at level 30 shows the level 30 row
        // again.
        int next_lv = CurSkillLevel + 1;

        if (next_lv > 30)
            next_lv = 30;

        var skill = GameDB.GetInstance().FindLevelUpSkillEffect_UserPassive(SkillID, next_lv);
        if (skill != null)
        {
            _SetData(skill);

            // At the cap both buttons are hidden and the acquire label shows the no-more-levels
            // text.
            if (CurSkillLevel == 30)
            {
                Btn_Gem.SetActive(false);
                Btn_Gold.SetActive(false);
                _Acquire_Lv.text    = Localization.Get("NO_MORE_LV");
                _Description.text   = string.Empty;
            }

            else if (user_skill == null)
            {
                Btn_Gem.SetActive(false);
                Btn_Gold.SetActive(false);
                string text         = Localization.Get("ACQUIRED_LV");
                int acquire_lv      = GameDB.GetInstance().GetPlayerPassiveSkillAcquireLevel(SkillID);
                _Acquire_Lv.text    = string.Format(text, acquire_lv);
                _Description.text   = string.Empty;
            }

            else
            {
                Btn_Gem.SetActive(true);
                Btn_Gold.SetActive(true);
                _Acquire_Lv.text    = string.Empty;
            }
        }
        else
        {
            // When no table row exists for the level, the labels keep their previous values.
            Debug.LogError("UI_PassiveSkill.RefreshData() ==> Could not find db skill");
        }
    }

    void _SetData(GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive db_skill)
    {
        _Icon.spriteName    = db_skill.Icon;
        _Name.text          = Localization.Get(db_skill.Title);
        _ReqLv.text         = db_skill.ReqLv.ToString();

        // Below level 30 the row's level number is shown; at 30 the label shows "Max" in red.
        if (db_skill.SkillLv < 30)
            _CurLv.text         = db_skill.SkillLv.ToString();
        else
        {
            _CurLv.text = "Max";
            _CurLv.color = Color.red;
        }

        string description  = Localization.Get(db_skill.Description);
        _Description.text   = string.Format(description, db_skill.EffectValue);
        _NumGem.text        = db_skill.ReqGem.ToString();
        _NumGold.text       = db_skill.ReqGold.ToString();
    }

    /// <summary>
    /// The price type is cast to the network asset type. Nothing is sent unless the player owns the
    /// skill, since the request needs its serial.
    /// </summary>
    public void SkillUp_ByGem()
    {
        var user_skill = PlayerData.gPlayerData.Skill_FindMyPassive(SkillID);
        if (user_skill != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Send_SkillUp_Passive(user_skill.Serial, (Mist.Common.GameAssetType)GDE_PriceType.GDE_PriceType_Gem);
        }
        else
        {
            Debug.LogError("UI_PassiveSkill.SkillUp_ByGem() ==> Could not find skill..");
        }
    }

    public void SkillUp_ByGold()
    {
        var user_skill = PlayerData.gPlayerData.Skill_FindMyPassive(SkillID);
        if (user_skill != null)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Send_SkillUp_Passive(user_skill.Serial, (Mist.Common.GameAssetType)GDE_PriceType.GDE_PriceType_Gold);
        }
        else
        {
            Debug.LogError("UI_PassiveSkill.SkillUp_ByGem() ==> Could not find skill..");
        }
    }
}
