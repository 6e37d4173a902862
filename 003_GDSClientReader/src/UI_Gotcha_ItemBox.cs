/*
 * A gacha reward card driven by a UIFSM that has one state per UIState value. The states are
 * registered in Awake and the machine starts in Open. Update ticks the machine every frame, and
 * ChangeCardState requests a move to another state. SetGotchaItem fills the icon and label and
 * records IsSelected, which the Open and opening states read when they are entered.
 */
using UnityEngine;

public class UI_Gotcha_ItemBox : MonoBehaviour 
{
    /// <summary>
    /// The enum values equal the ids that each state passes from its constructor (Open 0, Closing
    /// 1, Close 2, WaitPick 3, Openning 4), so ChangeCardState can cast them to int.
    /// </summary>
    public enum UIState
    {
        Open = 0,
        Closing,
        Close,
        WaitPick,
        Openning,
    }

	public GameObject QuestionBox;

	public UI_ItemIcon_Gotcha ItemBox;

	public UILabel ItemName;
	public GameObject AfterSelectObj;
	public GameObject BeforeSelectObj;
	public GameObject ColBox;

    protected UIFSM _FSM;

    /// <summary>
    /// The Open and opening states read this on entry, so SetGotchaItem needs to set it before
    /// those states are entered.
    /// </summary>
    public bool IsSelected { get; set; }


    protected void MakeFSM()
    {
        _FSM = new UIFSM(this.gameObject);

        // 머신 생성            
        _FSM.AddState(new UI_Gotcha_ItemBox_State_Open(_FSM));
        _FSM.AddState(new UI_Gotcha_ItemBox_State_Closing(_FSM));        
        _FSM.AddState(new UI_Gotcha_ItemBox_State_Close(_FSM));        
        _FSM.AddState(new UI_Gotcha_ItemBox_State_WaitPick(_FSM));
        _FSM.AddState(new UI_Gotcha_ItemBox_State_Opennig(_FSM));

        _FSM.Initialize((int)UIState.Open);
    }

	void Awake()
	{
        // Building the machine in Awake means it exists before Start and before the first Update
        // ticks it.
        MakeFSM();
	}

    // Use this for initialization
    void Start () 
	{
		IsSelected = false;

		// Start shows only the item icon; the question box, the particle objects and the collider
		// box stay hidden until a state turns them on.
		QuestionBox.SetActive(false);
		ItemBox.gameObject.SetActive(true);

		AfterSelectObj.SetActive(false);
		BeforeSelectObj.SetActive(false);
		ColBox.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () 
	{
        _FSM.Update();		
	}

    public void ChangeCardState(UIState state)
    {        
        _FSM.SetNextState((int)state); // 이러면 예약 처리됨
    }

    /// <summary>
    /// Fills the icon and label according to reward type; an item id that GameDB does not find
    /// leaves them unchanged. Gold and Tear labels read "+value" and are white when selected, gray
    /// otherwise, while item names take their grade colour.
    /// </summary>
    public void SetGotchaItem(StageRewardData GotchaData,bool bSelect )
    {
        IsSelected = bSelect; 

        if (GotchaData.Type == StageRewardType.Item)
        {
            GDS_ClientDefine.GDS_Item Item = GameDB.GetInstance().FindItem(GotchaData.Value);
            if (Item != null)
            {
                ItemBox.SetItemIcon(Item);

                ItemName.text = Localization.Get(Item.Name);
                ItemName.color = UI_Helper.GetItemNameColor(Item.ItemGrade);
            }
        }
        else if (GotchaData.Type == StageRewardType.Gold)
        {
            ItemBox.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_Gold);
            ItemName.text = "+" + GotchaData.Value;
            ItemName.color = (bSelect) ? UI_Helper.WhiteColor : UI_Helper.GrayColor;
        }
        else if (GotchaData.Type == StageRewardType.Tear)// 뽑기 눈물 보상 출력---------------------------------
        {
           ItemBox.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_Gem); //누액
           ItemName.text = "+" + GotchaData.Value;

		   ItemName.color =	(bSelect) ? UI_Helper.WhiteColor : UI_Helper.GrayColor;
        }
    }

	public void GotchaSelectSound()
	{
		if(MonoSingleton<AudioClipManager>.instance != null) // if문 넣은 이유 = 뽑기 시안 결정 이후 테스트를 진행하니 에러
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.SelectReward3_clip);
		}
	}
}
