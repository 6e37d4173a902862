/*
 * Drives one reward slot on the result screen. Each Set* method fills the icon and the stack label
 * and sets the widget alpha to 0, so the slot stays invisible until it is revealed.
 * StartItemOpenAnimation plays the ItemReward clip, either at once or after a coroutine delay.
 * Update then polls until the clip stops, shows the grade effect, and on the last slot invokes the
 * callback once. StartOpenAni runs the alpha, scale and rotation tweens after a delay instead and
 * involves neither the clip nor the callback.
 */
using UnityEngine;
using System.Collections;
using NetworkData;

public class UI_StageResult_Reward_Items_Holder : MonoBehaviour {

    public UI_ItemIcon Item;

    public UILabel itemStack;

    bool isAlpha;
    bool isScale;
    bool isRotation;

    [SerializeField]
    private Animation animStart = null;

    [SerializeField]
    private GameObject effectObj = null;
    [SerializeField]
    private GameObject gradeObj = null;

    /// <summary>
    /// Only SetItemInfo sets this; the other Set* methods leave it as it was.
    /// </summary>
    private ItemInfo _itemInfo = null;
    bool isAnimStart = false;
    bool isLastItem = false;
    EventDelegate.Callback _CallBack = null;

    void Update()
    {
        UpdateAnimation();
    }

	public void SetCallBack(EventDelegate.Callback callBack)
	{
		_CallBack = callBack;
	}

    public void SetItemInfo(ItemInfo net_Item)
    {
        if (Item)
        {
            _itemInfo = net_Item;
            Item.SetItemIcon(net_Item);

            // The count label appears only for stacks of 2 or more.
            if (net_Item.StackCount >= 2)
            {
                itemStack.gameObject.SetActive(true);
                itemStack.text = net_Item.StackCount.ToString();
            }
            else
            {
                itemStack.gameObject.SetActive(false);
            }
        }

        UIWidget widget_ = GetComponent<UIWidget>();
        if (widget_)
        {
            widget_.alpha = 0;
        }
    }

    public void SetItemInfoDBStack(GDS_ClientDefine.GDS_Item itemInfo, int stackCount)
    {
        if (Item)
        {
            Item.SetItemIcon(itemInfo);
            // In this method the label is always shown, whatever the count is.
            itemStack.gameObject.SetActive(true);

            itemStack.text = stackCount.ToString();
        }

        UIWidget widget_ = GetComponent<UIWidget>();
        if (widget_)
        {
            widget_.alpha = 0;
        }
    }

    public void SetItemInfoDB(GDS_ClientDefine.GDS_Item itemInfo)
    {
        if (Item)
        {
            Item.SetItemIcon(itemInfo);
            itemStack.gameObject.SetActive(false);
        }

        UIWidget widget_ = GetComponent<UIWidget>();
        if (widget_)
        {
            widget_.alpha = 0;
        }
    }

    public void SetItemGold()
    {
        if (Item)
        {
            Item.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_Gold);
            itemStack.gameObject.SetActive(false);
        }

        UIWidget widget_ = GetComponent<UIWidget>();
        if (widget_)
        {
            widget_.alpha = 0;
        }
    }

    public void StartItemOpenAnimation(float delay, bool isLastItem = false)
    {
        // A zero or negative delay plays the clip immediately and skips the coroutine.
        if (delay > 0)
        {
            this.isLastItem = isLastItem;
            StartCoroutine(WaitForAnimation(delay));
        }
        else
        {
            this.isLastItem = isLastItem;
            PlayAnimationImm();
        }
    }

    public IEnumerator WaitForAnimation(float delay)
    {
        yield return new WaitForSeconds(delay);

        // Once makes the clip stop at its end, so isPlaying turns false and UpdateAnimation can
        // react.
        animStart["ItemReward"].wrapMode = WrapMode.Once;

        animStart.Play("ItemReward");
        effectObj.SetActive(true);

        isAnimStart = true;
    }

    private void PlayAnimationImm()
    {
        animStart["ItemReward"].wrapMode = WrapMode.Once;

        animStart.Play("ItemReward");
        effectObj.SetActive(true);

        isAnimStart = true;
    }

    void CheckEffectObj()
    {
        if (_itemInfo != null)
        {
            // Only holders set through SetItemInfo have _itemInfo, so legendary grade effects
            // appear only for stage and special-stage drops.
            if ((int)_itemInfo.DB_ItemInfo.ItemGrade >= (int)GDE_ItemGrade.GDE_ItemGrade_Legendary)
            {
                gradeObj.SetActive(true);
            }
            else
            {
                gradeObj.SetActive(false);
            }
        }
    }

    public void StartOpenAni(float delay)
    {
        TweenAlpha tween_A = GetComponent<TweenAlpha>();
        tween_A.delay = delay;
        tween_A.enabled = true;
        // Each tween is rewound before PlayForward, so a reused holder replays from its start
        // values after the given delay.
        tween_A.ResetToBeginning();
        tween_A.PlayForward();

        TweenScale tween_S = GetComponent<TweenScale>();
        tween_S.delay = delay;
        tween_S.enabled = true;
        tween_S.ResetToBeginning();
        tween_S.PlayForward();

        TweenRotation tween_R = GetComponent<TweenRotation>();
        tween_R.delay = delay;
        tween_R.enabled = true;
        tween_R.ResetToBeginning();
        tween_R.PlayForward();
    }

    void UpdateAnimation()
    {
        if (isAnimStart == true && animStart.isPlaying == false)
        {
            CheckEffectObj();
            // Clearing the flag makes this block run once per played clip.
            isAnimStart = false;

            if (isLastItem && _CallBack != null)
            {
                _CallBack.Invoke();
                // The callback is cleared after it runs, so it fires at most once per SetCallBack.
                _CallBack = null;
            }
        }
    }
}
