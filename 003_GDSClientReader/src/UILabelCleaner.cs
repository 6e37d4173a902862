/*
 * Clears the text of the UILabels under this object, including inactive ones. It skips labels that
 * are empty, whose text is in the ignore list, or, unless Clear_UnLocalizationLabel is set, that
 * have no UILocalize component.
 */
using UnityEngine;
using System.Collections.Generic;

public class UILabelCleaner : MonoBehaviour
{
	[SerializeField] private List<string> EgnoreString;
	[SerializeField] private bool Clear_UnLocalizationLabel = false;

	public void ClearLabel()
	{
		Dictionary<string, bool> dicStr = new Dictionary<string, bool>();
		if(EgnoreString != null && EgnoreString.Count > 0)
		{
			for(int i = 0; i < EgnoreString.Count; i++)
			{
				if(string.IsNullOrEmpty( EgnoreString[i] ))
					continue;

				// Duplicate entries overwrite the same key.
				dicStr[EgnoreString[i]] = true;
			}
		}

		UILabel[] uiLabels = GetComponentsInChildren<UILabel>( true );
		if(uiLabels != null && uiLabels.Length > 0)
		{
			for(int i = 0; i < uiLabels.Length; i++)
			{
				if(string.IsNullOrEmpty( uiLabels[i].text ))
					continue;

				if(dicStr.ContainsKey( uiLabels[i].text ))
					continue;

				if(Clear_UnLocalizationLabel == false && uiLabels[i].GetComponent<UILocalize>() == null)
					continue;

				uiLabels[i].text = null;
			}
		}
	}
}
