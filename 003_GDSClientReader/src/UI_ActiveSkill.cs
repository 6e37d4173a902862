/*
 * Fills one active-skill panel, keyed by ActiveSkillID, from the game database and the player's
 * owned skills. The child widgets are looked up once, in Start or on the first RefreshData, so
 * RefreshData can run before Start. RefreshData writes the base icon, name, cooldown and
 * description. Ownership of the first effect then decides what else shows: either the not-acquired
 * cover with the required level, or all three effect rows, each given its effect ID and told to
 * refresh.
 */
using UnityEngine;

public class UI_ActiveSkill : MonoBehaviour {
    public int ActiveSkillID = 0;
    public GameObject Effect_1 = null;
    public GameObject Effect_2 = null;
    public GameObject Effect_3 = null;
    public GameObject NotAcquired = null;

    UISprite _Icon = null;
    UILabel _Name = null;
    UILabel _CoolTime = null;
    UILabel _Description = null;

    /// <summary>
    /// Set by InitComponent so the child lookups run only once.
    /// </summary>
    bool _bInitComponent = false;

    void Start()
    {
        InitComponent();
    }

    void InitComponent()
    {
        if (false == _bInitComponent)
        {
            _Icon = transform.FindChild("Icon").GetComponent<UISprite>();
            _Name = transform.FindChild("Name").GetComponent<UILabel>();
            _CoolTime = transform.FindChild("CoolTime").GetComponent<UILabel>();
            _Description = transform.FindChild("MainDesc").GetComponent<UILabel>();
            _bInitComponent = true;
        }
    }

    public void RefreshData()
    {
        // Called here as well as in Start, so a refresh requested before Start still finds its
        // labels.
        InitComponent();

        GDS_ClientDefine.GDS_PlayerActiveSkill db_skill = GameDB.GetInstance().FindPlayerActiveSkill(ActiveSkillID);
        _SetData(db_skill);


        GDE_SK_Active Effect1 = db_skill.SkillLevelEffect_1;
        GDE_SK_Active Effect2 = db_skill.SkillLevelEffect_2;
        GDE_SK_Active Effect3 = db_skill.SkillLevelEffect_3;

        NetworkData.CharacterActiveSkill _skillinfo_1 = PlayerData.gPlayerData.Skill_FindMyActive(Effect1);
        NetworkData.CharacterActiveSkill _skillinfo_2 = PlayerData.gPlayerData.Skill_FindMyActive(Effect2);
        NetworkData.CharacterActiveSkill _skillinfo_3 = PlayerData.gPlayerData.Skill_FindMyActive(Effect3);

        // Only the first effect's ownership is checked; without it, all three effect rows are
        // hidden whatever the other two hold.
        if (null == _skillinfo_1)
        {
            NotAcquired.SetActive(true);

            int ReqLv = GameDB.GetInstance().GetPlayerActiveSkillAcquireLevel(ActiveSkillID);
            Transform transReqLv = NotAcquired.transform.FindChild("Req Lv");
            transReqLv.GetComponent<UILabel>().text = ReqLv.ToString();

            Effect_1.SetActive(false);
            Effect_2.SetActive(false);
            Effect_3.SetActive(false);
        }
        else
        {
            NotAcquired.SetActive(false);

            Effect_1.SetActive(true);
            Effect_2.SetActive(true);
            Effect_3.SetActive(true);

            // The ID is assigned before SendMessage, so the row's own RefreshData looks up this
            // effect and not a stale one.
            Effect_1.GetComponent<UI_ActiveSkillEffect>().SkillEffectID = Effect1;
            Effect_1.SendMessage("RefreshData");
            Effect_2.GetComponent<UI_ActiveSkillEffect>().SkillEffectID = Effect2;
            Effect_2.SendMessage("RefreshData");
            Effect_3.GetComponent<UI_ActiveSkillEffect>().SkillEffectID = Effect3;
            Effect_3.SendMessage("RefreshData");
        }
    }

    /// <summary>
    /// Needs InitComponent to have run; Name and Desc are localization keys, while CoolTime is
    /// shown as its raw number.
    /// </summary>
    void _SetData(GDS_ClientDefine.GDS_PlayerActiveSkill db_skill)
    {
        _Icon.spriteName = db_skill.Icon;
        _Name.text = Localization.Get(db_skill.Name);
        _CoolTime.text = db_skill.CoolTime.ToString();
        _Description.text = Localization.Get(db_skill.Desc);
    }
}
