/*
 * Shows one effect row of an active skill: icon, title, current level, description and the gem and
 * gold prices. SkillEffectID must be set before RefreshData. RefreshData reads the player's level
 * for that effect, loads that level's database entry and passes it to _SetData. At level 15 it
 * hides the gem and gold buttons. When the player does not own the effect, RefreshData changes
 * nothing and the row keeps what it showed before.
 */
using UnityEngine;

public class UI_ActiveSkillEffect : MonoBehaviour {
    public GDE_SK_Active SkillEffectID;
    /// <summary>
    /// Player's level for this effect, stored by RefreshData before _SetData, which reads it to
    /// find the next level's entry.
    /// </summary>
    int CurSkillLevel = 0;

    UISprite    _Icon = null;
    UILabel     _Name = null;
    UILabel     _CurLv = null;
    UILabel     _Description = null;
    UILabel     _NumGem = null;
    UILabel     _NumGold = null;

    bool        _bInitComponent = false;

    /// <summary>
    /// Found together with the labels in InitComponent and toggled by RefreshData according to the
    /// level.
    /// </summary>
    GameObject Btn_Gem = null;
    GameObject Btn_Gold = null;

    void Start()
    {
        InitComponent();
    }

    void InitComponent()
    {
        if(false == _bInitComponent)
        {
            _Icon = transform.Find("Icon").GetComponent<UISprite>();
            _Name = transform.Find("Name").GetComponent<UILabel>();
            _CurLv = transform.Find("Lv").GetComponent<UILabel>();
            _Description = transform.Find("Desc").GetComponent<UILabel>();
            // A path with a slash searches nested children, so each Num label is the one under its
            // own button.
            _NumGem = transform.Find("Button Gem/Num").GetComponent<UILabel>();
            _NumGold = transform.Find("Button Gold/Num").GetComponent<UILabel>();
            Btn_Gem = transform.Find("Button Gem").gameObject;
            Btn_Gold = transform.Find("Button Gold").gameObject;

            _bInitComponent = true;
        }        
    }

    public void RefreshData()
    {
        InitComponent();

        NetworkData.CharacterActiveSkill skillinfo = PlayerData.gPlayerData.Skill_FindMyActive(SkillEffectID);
        
        if (null != skillinfo)
        {
            CurSkillLevel = skillinfo.Level;

            GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active db_skill = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(SkillEffectID, CurSkillLevel);

            if (null != db_skill)
            {
                _SetData(db_skill);

                // Only exactly 15 hides the buttons; every other found level shows both.
                if (CurSkillLevel == 15) // 최고 레벨
                {
                    Btn_Gem.SetActive(false);
                    Btn_Gold.SetActive(false);
                }
                else
                {
                    Btn_Gem.SetActive(true);
                    Btn_Gold.SetActive(true);                   
                }
            }
            else
            {
                // A missing database entry only logs an error; the row keeps its previous content.
                Debug.LogError(string.Format("UI_PassiveSkill.RefreshData() ==> Could not find db skill ,skillid = {0} ,level = {1}",SkillEffectID,CurSkillLevel));
            }
        }
    }

    /// <summary>
    /// Shows the row's own level data; prices here are ReqGem and ReqGold of the next level
    /// entry, or of the current entry when no next level exists.
    /// </summary>
    void _SetData(GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active db_skill)
    {
        _Icon.spriteName = db_skill.Icon;
        _Name.text = Localization.Get(db_skill.Title);
        // Levels below 15 show the number; 15 and above show "Max" in red.
        if (db_skill.SkillLv < 15)
        {
            _CurLv.text = db_skill.SkillLv.ToString();
        }
        else
        {
            _CurLv.text = "Max";
            _CurLv.color = Color.red;
        }

        string descTxt = Localization.Get(db_skill.Description);
        // The localized description is a format string whose {0} receives EffectValue.
        _Description.text = string.Format(descTxt,db_skill.EffectValue);

        // Example: with CurSkillLevel 4 this looks up the level 5 entry, whose ReqGem and ReqGold
        // fill the two price labels.
        GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active next_skill = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(SkillEffectID, CurSkillLevel + 1);
        if (null == next_skill)
            next_skill = db_skill;
        _NumGem.text = next_skill.ReqGem.ToString();
        _NumGold.text = next_skill.ReqGold.ToString();
    }

}
