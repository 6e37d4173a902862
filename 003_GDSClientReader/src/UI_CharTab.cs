/*
 * Character-class tab that dresses its select, normal and disable objects, inherited from
 * UI_TabButton, for one GDE_ClassType. SetEnable toggles which objects are shown and the collider.
 * SetClassType stores the class, then rebuilds the sprite names and the localized name labels.
 * Sprite names are a base name from GetTabCharImageName plus a suffix: GDE_Class_None uses "_on"
 * or "_off", and a character class uses "_3" on the select object and "_2" on the others.
 */
using UnityEngine;

public class UI_CharTab : UI_TabButton 
{
	/// <summary>
	/// Holds the enum's default value until SetClassType is called; it drives both the sprite
	/// choice and the label choice.
	/// </summary>
	private GDE_ClassType classType;
	public Color SelectLabelColor = new Color( 1f, 1f * 132f / 255f, 0f );
	public Color NormalLabelColor = Color.gray;
	public bool enableButton = true;

	void Awake()
	{
		ChangeEnable();
	}

	public void SetEnable( bool enable )
	{
		// Skips redundant updates; Awake applies the initial enableButton value directly.
		if( enableButton == enable )
			return;

		enableButton = enable;
		ChangeEnable();
	}

	public GDE_ClassType GetClassType()
	{
		return classType;
	}

	public void SetClassType( GDE_ClassType newClassType )
	{
		// A repeated non-None class is skipped, but GDE_Class_None is never skipped, so setting
		// None again still refreshes sprites and labels.
		if( ( classType == newClassType ) && ( GDE_ClassType.GDE_Class_None != newClassType ) )
			return;

		classType = newClassType;
		ChangeCharClass();
		ChangeClassName();
	}

	/// <summary>
	/// When disabled, only DisableObject is shown and the collider is off, so the tab takes no
	/// clicks; when enabled, the select and normal objects are shown and DisableObject is hidden.
	/// </summary>
	public void ChangeEnable()
	{
		if( null != DisableObject )
			DisableObject.SetActive(!enableButton);

		if( null != SelectObject )
			SelectObject.SetActive(enableButton);

		if( null != NormalObject )
			NormalObject.SetActive(enableButton);

		if( null != collider )
			collider.enabled = enableButton;
	}


	public void ChangeCharClass()
	{
		UISprite sprite = null;
		// Example: Striker gives "Metaforce_Head_Str_3" on the select object and
		// "Metaforce_Head_Str_2" on the other two; None gives "Btn_Skill_Common_Tab_on" and
		// "Btn_Skill_Common_Tab_off".
		string pngName = GetTabCharImageName( classType );
		if( null != SelectObject )
		{
			sprite = SelectObject.GetComponent<UISprite>();
			if( null != sprite )
			{
				if( GDE_ClassType.GDE_Class_None == classType )
				{
					sprite.spriteName = pngName + "_on";
				}
				else
				{
					sprite.spriteName = pngName + "_3";
				}
			}
		}

		if( null != NormalObject )
		{
			sprite = NormalObject.GetComponent<UISprite>();
			if( null != sprite )
			{
				if( GDE_ClassType.GDE_Class_None == classType )
				{
					sprite.spriteName = pngName + "_off";
				}
				else
				{
					sprite.spriteName = pngName + "_2";
				}
			}	
		}

		if( null != DisableObject )
		{
			sprite = DisableObject.GetComponent<UISprite>();
			if( null != sprite )
			{
				if( GDE_ClassType.GDE_Class_None == classType )
				{
					sprite.spriteName = pngName + "_off";
				}
				else
				{
					sprite.spriteName = pngName + "_2";
				}
			}
		}
	}
	
	public void ChangeClassName()
	{
		if( null == name )
			return;

		// Requires SelectObject, DisableObject and NormalObject to be set, each with a child named
		// "charName" holding a UILabel; all three get the same localized text.
		switch( classType )
		{
		case GDE_ClassType.GDE_Class_Striker :
			SelectObject.transform.FindChild("charName").GetComponent<UILabel>().text = Localization.Get( "STARFELL" );
			DisableObject.transform.FindChild("charName").GetComponent<UILabel>().text = Localization.Get( "STARFELL" );
			NormalObject.transform.FindChild("charName").GetComponent<UILabel>().text = Localization.Get( "STARFELL" );
			break;
		case GDE_ClassType.GDE_Class_Shooter :
			SelectObject.transform.FindChild("charName").GetComponent<UILabel>().text = Localization.Get( "ELLY" );
			DisableObject.transform.FindChild("charName").GetComponent<UILabel>().text = Localization.Get( "ELLY" );
			NormalObject.transform.FindChild("charName").GetComponent<UILabel>().text = Localization.Get( "ELLY" );
			break;
		case GDE_ClassType.GDE_Class_Giantic :
			SelectObject.transform.FindChild("charName").GetComponent<UILabel>().text = Localization.Get( "GORDON" );
			DisableObject.transform.FindChild("charName").GetComponent<UILabel>().text = Localization.Get( "GORDON" );
			NormalObject.transform.FindChild("charName").GetComponent<UILabel>().text = Localization.Get( "GORDON" );
			break;
		case GDE_ClassType.GDE_Class_None :
			SelectObject.transform.FindChild("charName").GetComponent<UILabel>().text = Localization.Get( "COMMON" );
			DisableObject.transform.FindChild("charName").GetComponent<UILabel>().text = Localization.Get( "COMMON" );
			NormalObject.transform.FindChild("charName").GetComponent<UILabel>().text = Localization.Get( "COMMON" );
			break;
		}
	}

	/// <summary>
	/// Maps a class to a sprite base name; a class not listed yields an empty string, so the suffix
	/// alone becomes the sprite name.
	/// </summary>
	public static string GetTabCharImageName( GDE_ClassType classType )
	{
		string spriteName = string.Empty;
		switch( classType )
		{
		case GDE_ClassType.GDE_Class_Striker :
			spriteName = "Metaforce_Head_Str";
			break;
		case GDE_ClassType.GDE_Class_Shooter :
			spriteName = "Metaforce_Head_Dug";
			break;
		case GDE_ClassType.GDE_Class_Giantic :
			spriteName = "Metaforce_Head_Hvs";
			break;
		case GDE_ClassType.GDE_Class_None :
			spriteName = "Btn_Skill_Common_Tab";
			break;
		}
		return spriteName;
	}
}
