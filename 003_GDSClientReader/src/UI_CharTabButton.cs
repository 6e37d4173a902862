/*
 * Dresses a character-class tab built on UI_Tab, with the same sprite rules as UI_CharTab. The
 * inherited On object plays the selected role, and the class name goes to the single inherited
 * name label rather than to per-object "charName" children. ChangeSelect is overridden to do
 * nothing, so only SetEnable and SetClassType change these objects.
 */
using UnityEngine;

public class UI_CharTabButton : UI_Tab 
{
	private GDE_ClassType classType;
	public  GameObject 		NormalObject;
	public  GameObject 		DisableObject;
	public  UnityEngine.Color 	SelectLabelColor = new Color( 1f, 1f * 132f / 255f, 0f );
	public  UnityEngine.Color 	NormalLabelColor = Color.gray;
	public  bool enableButton = true;

	void Awake()
	{
		ChangeEnable();
	}

	public void SetEnable( bool enable )
	{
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
		// A repeated non-None class is skipped, but GDE_Class_None always reapplies sprites and
		// the label.
		if( ( classType == newClassType ) && ( GDE_ClassType.GDE_Class_None != newClassType ) )
			return;

		classType = newClassType;
		ChangeCharClass();
		ChangeClassName();
	}

	/// <summary>
	/// On stands in for the selected object; disabling shows only DisableObject and turns off the
	/// collider.
	/// </summary>
	public void ChangeEnable()
	{
		if( null != DisableObject )
			DisableObject.SetActive(!enableButton);

		if( null != On )
			On.SetActive(enableButton);

		if( null != NormalObject )
			NormalObject.SetActive(enableButton);

		if( null != collider )
			collider.enabled = enableButton;
	}


	public void ChangeCharClass()
	{
		UISprite sprite = null;
		// Example: Shooter gives On "Metaforce_Head_Dug_3", and NormalObject and DisableObject
		// "Metaforce_Head_Dug_2".
		string pngName = GetTabCharImageName( classType );
		if( null != On )
		{
			sprite = On.GetComponent<UISprite>();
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
		// Returns when the inherited name label is unset; otherwise writes the localized character
		// name, showing GDE_Class_None as COMMON.
		if( null == name )
			return;

		switch( classType )
		{
		case GDE_ClassType.GDE_Class_Striker :
			name.text = Localization.Get( "STARFELL" );
			break;
		case GDE_ClassType.GDE_Class_Shooter :
			name.text = Localization.Get( "ELLY" );
			break;
		case GDE_ClassType.GDE_Class_Giantic :
			name.text = Localization.Get( "GORDON" );
			break;
		case GDE_ClassType.GDE_Class_None :
			name.text = Localization.Get( "COMMON" );
			break;
		}
	}


	/// <summary>
	/// Overridden with no action, so calls to ChangeSelect on this tab change nothing.
	/// </summary>
	public override void ChangeSelect( bool selected )
	{

	}

	/// <summary>
	/// Same mapping as UI_CharTab's; unlisted classes give an empty string.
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
