/*
 * Watches the field-drop gold stat each frame and, when it changes, writes the new amount into the
 * label with a thousands separator and replays the tween on the icon.
 */
using UnityEngine;


public class UI_GettingGold : MonoBehaviour 
{
	public UITweener Img;
	public UILabel Gold;

	/// <summary>
	/// The last gold value shown; it starts at 0, which Start displays.
	/// </summary>
	private int _CurGold;
	
	
	// Use this for initialization
	void Start () 
	{
		if (Gold)
		{
			Gold.text = _CurGold.ToString();	
		}


		if (Img)
		{
			Img.gameObject.SetActive( false );
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(GameController.GetInstance() == null)
		{
			return;
		}

		// The label and the tween are refreshed only when the stat changes.
		if (_CurGold != GameController.GetInstance().gameStatDataManager.FieldDrop_Gold )
		{
			_CurGold = GameController.GetInstance().gameStatDataManager.FieldDrop_Gold;

			if (Gold)
			{
				// Builds the separator digit by digit: 12345 gives 12, then 3, 4 and 5, shown as
				// "12,345". Values below 1000 are printed plainly, and only one separator is
				// added, so 1234567 shows as "1234,567".
				int UpGold = (int)(_CurGold * 0.001f);
				int DownGold = (int)((_CurGold % 1000) * 0.01f);
				int DDownGold = (int)((_CurGold % 100) * 0.1f);
				int DDDownGold = (_CurGold % 10);

				Gold.text = (UpGold > 0) ? string.Format("{0},{1}{2}{3}", UpGold, DownGold, DDownGold, DDDownGold) :  _CurGold.ToString();
			}

			if (Img)
			{
				Img.gameObject.SetActive( true );
				Img.ResetToBeginning();
				Img.Play();
			}
		}		

	}

	public void ImgActiveFalse()
	{
		if (Img)
		{
			Img.gameObject.SetActive( false );
		}
	}
}
