/*
 * Gacha state that starts a round. On entry it loads the three rewards, deals them to the boxes in
 * one of five orders and plays the Open animation. It then waits about half the animation time
 * plus a margin before moving to Flip.
 */
using UnityEngine;
using LitJson;

public class UIState_Gacha_Open : UIState_Gacha_Base
{
	private float OpenAniWaitTime = 0.0f;
	
	public UIState_Gacha_Open( UIFSM Machine ) : 
		base( Machine , (int)UI_Combat_Gotcha.UIState.Open )
	{
		
	}
	
	public override void OnEnter()
	{
		// The wait is the Open clip length plus 0.2 seconds, counted down at twice the frame time,
		// so a 1.0 second clip gives 1.2 and ends after about 0.6 seconds.
		OpenAniWaitTime = UIOwner.GetGachaAniLength( UI_GachaBoxAnimationManager.GachaAnim.Open ) + 0.2f;

		SetItem();
		StartOpenAni();
	}
	
	public override void OnUpdate()
	{
		OpenAniWaitTime -= Time.deltaTime * 2f;
		if( OpenAniWaitTime < 0.0f )
		{
			_Machine.SetNextState((int)UI_Combat_Gotcha.UIState.Flip);
		}
	}
	
	public void SetItem()
	{
		// 뽑기 보상을 세팅한다.
		UIOwner.SetGachaRewards();

		StageRewardData[] rewards = new StageRewardData[3];
		rewards[0] = UIOwner.GetGachaRewardData( 0 );
		rewards[1] = UIOwner.GetGachaRewardData( 1 );
		rewards[2] = UIOwner.GetGachaRewardData( 2 );

		DrawPickItem(rewards);
	}

	private void DrawPickItem(StageRewardData[] ArrayData)
	{
		// An integer Range excludes the upper bound, so this gives 0 to 4, and each value maps to
		// one order of rewards per slot. For example, 3 puts reward 2 in slot 0, reward 1 in slot
		// 1 and reward 0 in slot 2.
		int RandomValue = UnityEngine.Random.Range(0, 5);

		int[] RandomArray = new int[3];
		RandomArray[0] = 0;
		RandomArray[1] = 1;
		RandomArray[2] = 2;
		if (RandomValue == 0)
		{
			RandomArray[0] = 1;
			RandomArray[1] = 0;
			RandomArray[2] = 2;
		}
		else if (RandomValue == 1)
		{
			RandomArray[0] = 1;
			RandomArray[1] = 2;
			RandomArray[2] = 0;
		}
		else if (RandomValue == 2)
		{
			RandomArray[0] = 2;
			RandomArray[1] = 0;
			RandomArray[2] = 1;
		}
		else if (RandomValue == 3)
		{
			RandomArray[0] = 2;
			RandomArray[1] = 1;
			RandomArray[2] = 0;
		}
		else if (RandomValue == 4)
		{
			RandomArray[0] = 0;
			RandomArray[1] = 2;
			RandomArray[2] = 1;
		}

		for (int i = 0; i < 3; ++i)
		{
			UI_Gotcha_ItemBox item = UIOwner.GetGachaItemBox(i);
			if (item)
			{
				// RandomArray[i] picks which reward slot i shows. A reward index past the loaded
				// list reaches SetGotchaItem as null.
				item.SetGotchaItem( ArrayData[ RandomArray[i] ] , true );
			}
			else
			{
				Debug.LogError("[Gacha] Not Found Item , slot =" + i);
			}

		}
	}

	private void StartOpenAni()
	{
		UIOwner.PlayGachaAni( UI_GachaBoxAnimationManager.GachaAnim.Open );
	}
}
