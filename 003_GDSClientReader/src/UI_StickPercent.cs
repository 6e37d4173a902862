/*
 * Fills a gauge of stick sprites from a fraction, one stick per tenth.
 */
using UnityEngine;

public class UI_StickPercent : MonoBehaviour 
{
    public UISprite[] Sticks;

    public void SetPercent(float fPercent)
    {
        float temp = fPercent*10;
        for (int i = 0; i < Sticks.Length; i++)
        {
            // A fraction of 0.35 gives 3.5, so sticks 0 to 3 get Gage_2 and the rest get Gage_1.
            if (i >= temp)
                Sticks[i].spriteName = "Gage_1";
            else
                Sticks[i].spriteName = "Gage_2";
        }
    }

    
}
