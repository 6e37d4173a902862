/*
 * Shows the last seconds of a countdown as minutes, seconds and hundredths, and under 10 seconds
 * turns on ping-pong scale and color tweens. UI_Combat_Time activates it and feeds it the
 * remaining time each frame; in Awake it resets and disables both tweens and hides itself until
 * then.
 */
using UnityEngine;
using System;

public class UI_Combat_WarningTime : MonoBehaviour
{
   public UILabel CurrentTime;
   /// <summary>
   /// Times at 30 s or more leave the label unchanged.
   /// </summary>
   float   WarningTime = 30;

   private bool         _WarningAnimStart = false;

   private TweenScale   _WarningTweenScale;
   private TweenColor   _WarningTweenColor;

   // Use this for initialization
   void Awake ()
   {
      _WarningTweenScale = GetComponentInChildren<TweenScale>();
      _WarningTweenColor = GetComponentInChildren<TweenColor>();

      DisableWarningTweenScale();
      DisableWarningTweenColor();
      gameObject.SetActive(false);
   }
	
   public void SetCurrentTime_DecTime(float _remainTime)
	{
      float remainTime = _remainTime;
      if( remainTime < WarningTime )
      {
         int min = ((int)remainTime / 60) % 60;
         int hour = (int)remainTime % 60;
         // Takes two digits from the fraction, so 12.345 s shows "00:12:34".
         int milisec = (int)((remainTime - (int)remainTime) * 100);

         string sMin = (min > 9) ? min.ToString() : String.Format("0{0}", min);
         string sSec = (hour > 9) ? hour.ToString() : String.Format("0{0}", hour);
         string smilisec = (milisec > 9) ? milisec.ToString() : String.Format("0{0}", milisec);

         CurrentTime.text = String.Format( "{0}:{1}:{2}", sMin, sSec, smilisec );

         //! warning 표현
         if ( remainTime < 10 )
         {
            PlayWarningTweenScale();
            PlayWarningTweenColor();
         }
      }
	}

   private void PlayWarningTweenScale()
   {
      //! Tween 재생
      if (_WarningTweenScale != null && _WarningAnimStart == false)
      {
         _WarningTweenScale.enabled = true;
         _WarningTweenScale.from = new Vector3(1, 1, 1);
         _WarningTweenScale.to = new Vector3(1.15f, 1.15f, 1);
         _WarningTweenScale.style = UITweener.Style.PingPong;
      }
   }

   private void PlayWarningTweenColor()
   {
      //! Tween 재생
      if (_WarningTweenColor != null && _WarningAnimStart == false)
      {
         _WarningTweenColor.enabled = true;
         _WarningTweenColor.style = UITweener.Style.PingPong;
      }
   }
   private void DisableWarningTweenScale()
   {
      if (_WarningTweenScale != null )
      {
         // Resets the tween to its start before disabling it, so the label does not stay scaled or
         // tinted.
         _WarningTweenScale.ResetToBeginning();
         _WarningTweenScale.enabled = false;
      }
   }
   private void DisableWarningTweenColor()
   {
      if (_WarningTweenColor != null )
      {
         _WarningTweenColor.ResetToBeginning();
         _WarningTweenColor.enabled = false;
      }
   }
}
