/*
 * Highlights a button while it is held. On press it shows the two optional sprites at full alpha
 * and switches the label to PressedColor; on release it hides them and restores NormalColor. Start
 * applies the released look first.
 */
using UnityEngine;

public class UI_BtnLight : MonoBehaviour
{
	public UILabel Label;
	public Color NormalColor;
	public Color PressedColor;
	public UISprite PressedActiveSprite1;
	public UISprite PressedActiveSprite2;

	private bool mPressed = false;

	// Use this for initialization
	void Start ()
	{
		Alpha( 0f );
		Active( false );
		LabelColor( true );
	}

	void Active( bool bActive )
	{		
		if( null != PressedActiveSprite1 )
		{
			PressedActiveSprite1.gameObject.SetActive( bActive );
		}
		
		if( null != PressedActiveSprite2 )
		{
			PressedActiveSprite2.gameObject.SetActive( bActive );
		}
	}
	
	void Alpha( float fAlpha )
	{		
		if( null != PressedActiveSprite1 )
		{
			PressedActiveSprite1.alpha = fAlpha;
		}
		
		if( null != PressedActiveSprite2 )
		{
			PressedActiveSprite2.alpha = fAlpha;
		}
	}

	void LabelColor( bool bNormal )
	{		
		if( null != Label )
		{
			Label.color = ( bNormal ) ? NormalColor : PressedColor;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	void OnPress( bool pressed )
	{
		if ( enabled && NGUITools.GetActive( gameObject ) )
		{
			if ( pressed )
			{
				// mPressed makes repeated press events, and releases without a prior press, do
				// nothing. While the component is disabled or inactive, a release is ignored and
				// mPressed stays true.
				if ( !mPressed ) 
				{
					mPressed = true;
					Active( true );
					Alpha( 1f );
					LabelColor( false );
				}
			}
			else if ( mPressed )
			{
				mPressed = false;
				Active( false );
				Alpha( 0f );
				LabelColor( true );
			}
		}
	}
}
