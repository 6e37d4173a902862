/*
 * Shows one meta force entry: a localized name picked from the type set by SetMetaForceType, a
 * "level/60" counter, and a background toggled as the focus mark. SetFirstData shows 0/60 without
 * changing the stored level. SetData and SetLevel show a level received from the server. The name
 * is re-read from the stored type on each refresh, so SetMetaForceType must be called before those
 * methods for the right name to appear.
 */
using UnityEngine;

public class MetaForceCircle : MonoBehaviour 
{
	public UILabel label_name;
	public UILabel nowForceLevel;
	public GameObject forceBackground;
    private GDS_ClientDefine.GDS_MetaForce meta_force_db;
	private GDE_MetaForceSkill meta_force_type;
	private NetworkData.MetaForceInfo meta_force_data;
	/// <summary>
	/// No real level is -1, so the first SetLevel call with level 0 or above always refreshes the
	/// label.
	/// </summary>
	private int level = -1;
	/// <summary>
	/// This is only the fixed denominator shown in the counter; it does not clamp the level passed
	/// in.
	/// </summary>
	private int maxLevel = 60;
	public void SetData( NetworkData.MetaForceInfo new_data )
	{
        SetLevel(new_data.level);
	}
    public void SetFirstData(GDS_ClientDefine.GDS_MetaForce curr_data_Db)
    {
        meta_force_db = curr_data_Db;
        SetFirstLevel();
    }

    public void SetFocus(bool focus)
    {
        forceBackground.SetActive(focus);
    }

    /// <summary>
    /// Writes 0/60 but leaves level at -1, so a later SetLevel(0) still rewrites the text.
    /// </summary>
    public void SetFirstLevel()
    {
        // level 옆에 최대 고정수치 표기.
        nowForceLevel.text = string.Format("{0}/{1}", 0, maxLevel);
        UpdateSkillName();
    }

	public void SetLevel( int new_level )
	{
		// An equal level also skips the name refresh, so a type changed without a level change
		// stays hidden until the level changes.
		if( level == new_level )
			return;
		level = new_level;
		
		// level 옆에 최대 고정수치 표기.
		nowForceLevel.text = string.Format("{0}/{1}", level, maxLevel);
		UpdateSkillName();
	}

	private void UpdateSkillName()
	{
		if( null == label_name )
			return;

		string skill_name = GetMetaForceName( this.meta_force_type );	
		
        label_name.text = skill_name;
	}

	public void SetMetaForceType(GDE_MetaForceSkill	type  )
	{
		this.meta_force_type = type;
	}

	private string GetMetaForceName(GDE_MetaForceSkill type )
	{
		switch(type){
			case GDE_MetaForceSkill.GDE_MetaForceSkill_Consentration:
				return Localization.Get( "NAME_METASTAT_CONSENTRATION" );
			case GDE_MetaForceSkill.GDE_MetaForceSkill_Strength:
				return Localization.Get( "NAME_METASTAT_STRENGTH" );
			case GDE_MetaForceSkill.GDE_MetaForceSkill_Detail:
				return Localization.Get( "NAME_METASTAT_DETAIL" );
			case GDE_MetaForceSkill.GDE_MetaForceSkill_Agility:
				return Localization.Get( "NAME_METASTAT_AGILITY" );
		}

		// Any type other than the four listed gives an empty name.
		return string.Empty;
	}
}
