/*
 * Builds the language tab of the account window. At Start each checkbox slot is given its language
 * name and code, and the slot that starts checked is recorded. Clicks reach the matching box
 * through an index parsed from the clicked object's name. GetSelectedBox later returns the box
 * whose change the user confirmed.
 */
using UnityEngine;

public class UI_AccountInfo_Language : MonoBehaviour
{
	[SerializeField]
	private UI_AccountInfo_Language_CheckBox[]		languageCheckBox;
	[SerializeField]
	private UIScrollView							scrollView;

	/// <summary>
	/// Index of the box that was checked at start, or -1 if none was; clicks on this index are
	/// ignored.
	/// </summary>
	private int _nowCheckBox = -1;

	
	void Start()
	{
		// SetLanguageTab must run first, because each box only sets its check state inside
		// SetCheckBox, which CheckBoxState then reads.
		SetLanguageTab();
		CheckBoxState();
	}

	void OnEnable()
	{
		scrollView.ResetPosition();
	}

	private void SetLanguageTab()
	{
		// The array is indexed by enum value, so the inspector array needs at least 16 entries,
		// laid out in enum order.
		languageCheckBox[ (int)LanguageCode.English ].SetCheckBox( "English" , LanguageCode.English );
		languageCheckBox[ (int)LanguageCode.Korea ].SetCheckBox( "Korea" , LanguageCode.Korea );
		languageCheckBox[ (int)LanguageCode.Japan ].SetCheckBox( "Japan" , LanguageCode.Japan );
		languageCheckBox[ (int)LanguageCode.Taiwan ].SetCheckBox( "Taiwan" , LanguageCode.Taiwan );
		languageCheckBox[ (int)LanguageCode.China ].SetCheckBox( "China" , LanguageCode.China );
		languageCheckBox[ (int)LanguageCode.France ].SetCheckBox( "France" , LanguageCode.France );
		languageCheckBox[ (int)LanguageCode.Germany ].SetCheckBox( "Germany" , LanguageCode.Germany );
		languageCheckBox[ (int)LanguageCode.Russia ].SetCheckBox( "Russia" , LanguageCode.Russia );
		languageCheckBox[ (int)LanguageCode.Portugal ].SetCheckBox( "Portugal" , LanguageCode.Portugal );
		languageCheckBox[ (int)LanguageCode.Spain ].SetCheckBox( "Spain" , LanguageCode.Spain );
		languageCheckBox[ (int)LanguageCode.Malaysia ].SetCheckBox( "Malaysia" , LanguageCode.Malaysia );
		languageCheckBox[ (int)LanguageCode.Indonesia ].SetCheckBox( "Indonesia" , LanguageCode.Indonesia );
		languageCheckBox[ (int)LanguageCode.Thailand ].SetCheckBox( "Thailand" , LanguageCode.Thailand );
		languageCheckBox[ (int)LanguageCode.Turkey ].SetCheckBox( "Turkey" , LanguageCode.Turkey );
		languageCheckBox[ (int)LanguageCode.Vietnam ].SetCheckBox( "Vietnam" , LanguageCode.Vietnam );
		languageCheckBox[ (int)LanguageCode.Italy ].SetCheckBox( "Italy" , LanguageCode.Italy );

		return ;
	}

	public void OnClickCheckBox( GameObject obj )
	{
		if( obj!= null )
		{
			// The index comes from the object name: "Check3" becomes "3", then 3. A name whose
			// remainder is not a number makes Convert.ToInt32 throw.
			int ID	= System.Convert.ToInt32( obj.name.Replace( "Check" ,string.Empty ) );

			if( _nowCheckBox == ID )
				return ;

			languageCheckBox[ ID ].OnClickBox();
		}
		return ;
	}

	private void CheckBoxState()
	{
		// If more than one box reports checked, the last one wins; if none does, the value stays
		// -1.
		for( int i=0; i<languageCheckBox.Length; ++i )
		{
			if( languageCheckBox[i].GetCheckState() )
				_nowCheckBox = i;
		}
	}

	public UI_AccountInfo_Language_CheckBox GetSelectedBox()
	{
		// Finds the first box whose change popup was confirmed, or returns null if no box was
		// confirmed.
		for( int i=0; i<languageCheckBox.Length; ++i )
		{
			if( languageCheckBox[i].GetBeforeCheck() )
				return languageCheckBox[i];
		}

		return null;
	}

	/// <summary>
	/// The values double as indexes into languageCheckBox.
	/// </summary>
	public enum LanguageCode
	{
		English	 = 0,
		Korea	 = 1,
		Japan	 = 2,
		Taiwan	 = 3,
		China	 = 4,
		France	 = 5,
		Germany	 = 6,
		Russia	 = 7,
		Portugal = 8,
		Spain	 = 9,
		Malaysia  = 10,
		Indonesia = 11,
		Thailand  = 12,
		Turkey	 = 13,
		Vietnam   = 14,
		Italy	  = 15,
	}

}
