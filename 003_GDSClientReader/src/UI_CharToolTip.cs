/*
 * Sets the tooltip text from index, where 0 or 1 pick a localized description and any other index
 * clears it, and destroys its GameObject on Destroy.
 */
using UnityEngine;

public class UI_CharToolTip : MonoBehaviour
{
	public UILabel _descLabel;

	public void Init( int index )
	{
	    string skillDesc = string.Empty;
		if( index == 0 )
		{
			skillDesc = Localization.Get( "SKILL_TOOLTIP_GETCHARACTER_1" );
		}
		else if( index == 1 )
		{
			skillDesc = Localization.Get( "SKILL_TOOLTIP_GETCHARACTER_2" );
		}
	
		_descLabel.text = skillDesc;
	}

	public void Destroy()
	{
		Destroy( gameObject );
	}
}
