/*
 * Shows one status-effect icon. A caller passes either a damage-over-time type or a
 * rolling/quick-slot flag, together with a remaining time, and the method sets the matching sprite
 * and activates the object. Each frame the alpha tween is switched on only while the stored time
 * is 2 seconds or less, so the icon fades only near its end.
 */
using UnityEngine;

public class BuffIcon : MonoBehaviour 
{
    public UISprite Icon;

    public TweenAlpha Tween;

    private float RemainTime;

    void Update()
    {
        // Strictly greater than 2 keeps the tween off, so at exactly 2.0 the tween is already
        // enabled.
        if (RemainTime > 2f)
        {
            Tween.enabled = false;
        }
        else
        {
            Tween.enabled = true;
        }
    }
    public void SetIcon(GDE_DOT_Type eType, float fRemainTime)
    {
        Icon.spriteName = GetDotTypeIconString(eType);
        RemainTime = fRemainTime;
        // Restores full opacity in case an earlier tween left the sprite faded.
        Icon.alpha = 1.0f;
        this.gameObject.SetActive(true);

    }

    public void SetIcon(bool isRollingIcon, float fRemainTime)
    {
        if (isRollingIcon)
        {
            Icon.spriteName = "Icon_Evade";  //구르기는 회피로
        }
        else
        {
            Icon.spriteName = "Icon_Stamina_Lack"; // 퀵슬롯은 스테미나 로
        }
        RemainTime = fRemainTime;
        this.gameObject.SetActive(true);
    }


    string GetDotTypeIconString(GDE_DOT_Type eType)
    {
        switch (eType)
        {
            case GDE_DOT_Type.GDE_DOT_Fire:
                return "Buff_Fire_1";
            case GDE_DOT_Type.GDE_DOT_Poison:
                return "Buff_Poison_1";
            case GDE_DOT_Type.GDE_DOT_MoveDown:
                return "Buff_Speed_Decline_1";
            case GDE_DOT_Type.GDE_DOT_APDown:
                return "Buff_Power_Decline_1";
            case GDE_DOT_Type.GDE_DOT_Frozon:
                return "Buff_Ice_1";
            case GDE_DOT_Type.GDE_DOT_ElectronicShock:
                return "Buff_Lightning_1";
            // Any type without its own case falls back to the lightning sprite.
            default:
                return "Buff_Lightning_1";
        }
    }

}
