/*
 * Fills one acquisition-result entry. After the base class receives the arguments, a switch on the
 * gain type picks the icon setter on ui_ItemIcon and writes a localized name plus an amount into
 * label_ItemName. Most cases format "name xN" from a fixed localization key and _AcqInfo.value.
 * Experience drops the "x", and items read their name and count from itemInfo instead of value. A
 * gain type with no matching case leaves both the icon and the label as they were.
 */
using UnityEngine;
using NetworkData;

/// <summary>
/// Acquisition entry for currencies, keys, experience and single items, each shown as one icon and
/// one label.
/// </summary>
public class UI_ItemAcq_Etc : UI_ItemAcq
{
    [SerializeField]
    private UILabel label_ItemName;
    [SerializeField]
    private UI_ItemIcon ui_ItemIcon;

    public override void SetAcqInfo(string MainTxt, string SubTxt, string SubTxt_2, UI_Window_ItemAcquisition.AcquisitionInfo _AcqInfo)
    {
        // The base call gets all four arguments unchanged; the switch below only sets the icon and
        // the name label.
        base.SetAcqInfo(MainTxt, SubTxt, SubTxt_2, _AcqInfo);
        
        switch (_AcqInfo.type)
        {
            case UI_Window_ItemAcquisition.GainType.GainType_Exp:
                ui_ItemIcon.SetExpIcon();

                // Experience is the one counted case without the "x": a value of 120 gives
                // "<MISSION_TEAM_EXP text> 120", while the other cases would show "x120".
                label_ItemName.text = string.Format("{0} {1}", Localization.Get("MISSION_TEAM_EXP"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_Gold:
                // Gold, gem and the other price-type cases all use SetCurrencyIcon with the
                // matching GDE_PriceType; train points and the battery kinds use their own icon
                // setters.
                ui_ItemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_Gold);

                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("NAME_SHOPTAB_GOLD"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_Gem:
                ui_ItemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_Gem);

                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("NAME_SHOPTAB_GEM"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_TrainMoney:
                ui_ItemIcon.SetTrainPointIcon();

                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("TRAIN_POINT"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_ChallengeMoney:
                ui_ItemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_ChallengeMoney);

                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("CHALLENGE_POINTNAME"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_MainOptionChange:
                ui_ItemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_MainOptionChange);

                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("QUALITY_CHANGE"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_SubOptionChange:
                ui_ItemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_SubOptionChange);

                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("OPTION_CHANGE"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_ClassChange:
                ui_ItemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_ClassChange);

                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("CLASS_CHANGE"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_AutoStage:
                ui_ItemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_AutoStage);

                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("AUTO_CLEAR"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_Battery:
                // Battery, SpecialBattery and TrainBattery share SetBatteryIcon and differ only in
                // the GDE_BatteryType passed in.
                ui_ItemIcon.SetBatteryIcon(GDE_BatteryType.GDE_BatteryType_Battery);

                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("STORY_KEY"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_SpecialBattery:
                ui_ItemIcon.SetBatteryIcon(GDE_BatteryType.GDE_BatteryType_SpecialBattery);

                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("SPECIAL_KEY"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_TrainBattery:
                ui_ItemIcon.SetBatteryIcon(GDE_BatteryType.GDE_BatteryType_TrainBattery);

                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("TRAIN_KEY"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_Item:
                // Item entries ignore _AcqInfo.value; the icon, name and count all come from
                // itemInfo, so itemInfo must be set for this gain type.
                ui_ItemIcon.SetItemIcon(_AcqInfo.itemInfo);
                // A StackCount of 1 or less shows only the localized name; a StackCount of 5 gives
                // "<name> x5".
                if (_AcqInfo.itemInfo.StackCount > 1)
                {
                    // The Name field from the item DB row is passed to Localization.Get as a key,
                    // not shown directly.
                    label_ItemName.text = string.Format("{0} x{1}", Localization.Get(_AcqInfo.itemInfo.GetItemDbData().Name), _AcqInfo.itemInfo.StackCount);
                }
                else
                {
                    label_ItemName.text = Localization.Get(_AcqInfo.itemInfo.GetItemDbData().Name);
                }
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_FriendPoint:
                ui_ItemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_FriendPoint);

                // The friend-point label takes its text from the POP_SENDING_GIFT localization
                // key.
                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("POP_SENDING_GIFT"), _AcqInfo.value);
                break;
            case UI_Window_ItemAcquisition.GainType.GainType_DuelReset:
                ui_ItemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_DuelReset);

                label_ItemName.text = string.Format("{0} x{1}", Localization.Get("DUEL_RESET"), _AcqInfo.value);
                break;
        }
    }
}
