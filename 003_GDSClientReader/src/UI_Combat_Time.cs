/*
 * Shows the stage clock. Special and time-attack stages count up from play time. Story, duel, raid
 * and training stages count down from the stage's time limit. When the remaining time falls to
 * WarningTime or below, the display moves to the UI_Combat_WarningTime object and this widget is
 * hidden. Under 10 seconds the time-limit sound plays about once per second. SetStatgeInfo must be
 * called first, since the object hides itself in Awake and the mode stays Hide until then.
 */
using System;
using UnityEngine;


public class UI_Combat_Time : MonoBehaviour
{
   private enum DisplyMode
   {
      Hide,
      IncTime,
      DecTime,
   }

   //! Obj
   public UILabel CurrentTime;


   float ClearTime;
   /// <summary>
   /// Seconds left at which the countdown moves to the warning display: 30 by default and 10 for
   /// training stages.
   /// </summary>
   float WarningTime = 30;

   private UI_Combat_Time.TimmerWarningState   WarningState;
   private DisplyMode               _DispMode;

   bool                             _WarningAnimStart = false;
   private UITweener[] _WarningAnimTweeners;
   enum TimmerWarningState
   {
      None,
      Warning,
   }
   public UI_Combat_WarningTime warning;
   UIWidget widget;

   void Awake()
   {
	   _WarningAnimTweeners = GetComponentsInChildren<UITweener>();
	   // The tweeners are disabled before the object is deactivated, so no warning animation plays
	   // until it is asked for.
	   DiableAllWarningTweeners();

	   gameObject.SetActive(false);
	}

   /// <summary>
   /// Runs on the first activation, which SetDisplayMode triggers. It sets ClearTime, the total the
   /// countdown subtracts play time from.
   /// </summary>
   void Start()
   {
      GDS_ClientDefine.GDS_Stage cur_stage = GameController.GetInstance().gameStageMgr.StageInfo;

      if( cur_stage != null )
      {
         ClearTime = 0;

         switch( cur_stage.DungeonType )
         {
            case GDE_DungeonType.GDE_DungeonType_Story:
            // 스토리는 알단위 이지만, 특수는 조건 유형에 따라
            case GDE_DungeonType.GDE_DungeonType_Duel :
            case GDE_DungeonType.GDE_DungeonType_SoloRaid :
            ClearTime = cur_stage.CompleteCondition;
            WarningTime = 30;
            break;
            case GDE_DungeonType.GDE_DungeonType_TrainCenter:
            case GDE_DungeonType.GDE_DungeonType_TrainCenterPvP:
            GDS_ClientDefine.GDS_Duel duel = GameDB.GetInstance().FindDuel(GDE_DuelType.GDE_DuelType_Individual);
            // If no individual duel data is found, ClearTime stays 0 and the countdown starts at
            // zero.
            if (duel != null)
            {
               ClearTime = duel.BattleMaxTime;
               WarningTime = 10;
            }
            break;
         }
      }
   }

   void Update()
   {
      UpdateTime();
   }

   void UpdateTime()
   {
      if( GameController.IsValid() )
      {
         float playTime = GameController.GetInstance().gameStatDataManager.PlayTime;
         // Hide mode has no case here, so nothing is updated while hidden.
         switch( _DispMode )
         {
            case DisplyMode.IncTime:
            SetCurrentTime_IncTime(playTime);
            break;
            case DisplyMode.DecTime:
            float remainTime = ClearTime - playTime;

            SetCurrentTime_DecTime(remainTime);

            if( remainTime < 10f )
            {
               // EffSound_cycleTime starts at 0, so the sound plays on the first frame under 10 s.
               // It is then set to 1, counts down each frame, and plays again once it drops to 0
               // or below.
               if (EffSound_cycleTime <= 1 && EffSound_cycleTime > 0)
               {
                  EffSound_cycleTime -= Time.deltaTime;
               }
               else
               {
                  if (MonoSingleton<AudioClipManager>.instance != null)
                     MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.TimeLimit_clip);
                  EffSound_cycleTime = 1f;
               }
            }
            
            break;

               
         }
         
      }
   }

   private void SetCurrentTime_IncTime(float PlayTime)
   {
      float sec = PlayTime;
      if( sec < 0 )
      {
         CurrentTime.text = String.Format( "{0}:{1}", "00", "00" );
         return;
      }

      // Converts seconds to minutes and seconds; hour holds the seconds part. For example, 125
      // gives "02:05". Minutes wrap at 60, so 3725 also shows "02:05".
      int min = ((int)sec / 60) % 60;
      int hour = (int)sec % 60;

      string sMin = (min > 9) ? min.ToString() : String.Format("0{0}", min);
      string sSec = (hour > 9) ? hour.ToString() : String.Format("0{0}", hour);

      CurrentTime.text = String.Format( "{0}:{1}", sMin, sSec );
   }

   float EffSound_cycleTime;
   private void SetCurrentTime_DecTime(float _remainTime)
   {
      float remainTime = _remainTime;
      // At zero or below, only the warning label is written.
      if( remainTime <= 0 )
      {
         warning.CurrentTime.text = "00:00:00";
      }
      else
      {
         if( remainTime > WarningTime )
         {
            int min = ((int)remainTime / 60) % 60;
            int hour = (int)remainTime % 60;

            string sMin = (min > 9) ? min.ToString() : String.Format("0{0}", min);
            string sSec = (hour > 9) ? hour.ToString() : String.Format("0{0}", hour);

            CurrentTime.text = String.Format( "{0}:{1}", sMin, sSec );

            // The time-over flag is cleared each frame while the clock is above the warning
            // threshold.
            GameController.GetInstance().gameStageMgr.setTimeOver(false);
         }
         else
         {
            warning.gameObject.SetActive(true);
            warning.SetCurrentTime_DecTime(remainTime);

            // widget is set only by SetDisplayMode; setting its alpha to 0 hides the normal clock
            // while the warning display is up, and InitWarningState sets it back to 1.
            if (widget != null)
               widget.alpha = 0f;
         }
      }
   }

   /// <summary>
   /// Any visible mode activates the object and caches its UIWidget for the alpha change in
   /// SetCurrentTime_DecTime.
   /// </summary>
   void SetDisplayMode(DisplyMode mode)
   {
      if( mode == DisplyMode.Hide )
      {
         gameObject.SetActive(false);
      }
      else
      {
         gameObject.SetActive(true);

         widget = gameObject.GetComponent<UIWidget>();
      }

      _DispMode = mode;
   }

   public void SetStatgeInfo( GDS_ClientDefine.GDS_Stage dbstage )
   {
      if( dbstage == null )
      {
         SetDisplayMode(DisplyMode.Hide);
         return;
      }        

      switch( dbstage.DungeonType )
      {
         case GDE_DungeonType.GDE_DungeonType_Story :
            SetDisplayMode(DisplyMode.DecTime);
         break;

         case GDE_DungeonType.GDE_DungeonType_Duel :
         case GDE_DungeonType.GDE_DungeonType_SoloRaid :
         case GDE_DungeonType.GDE_DungeonType_TrainCenter :
         case GDE_DungeonType.GDE_DungeonType_TrainCenterPvP :
            SetDisplayMode(DisplyMode.DecTime);
         break;

         case GDE_DungeonType.GDE_DungeonType_Special :
         case GDE_DungeonType.GDE_DungeonType_TimeAttack :
            SetDisplayMode(DisplyMode.IncTime);
         break;

         case GDE_DungeonType.GDE_DungeonType_Tutorial :
            SetDisplayMode(DisplyMode.Hide);
            break;

         // Unlisted dungeon types leave the current mode unchanged.
         default :
         break;
      }
   }

   /// <summary>
   /// Restores the normal look: stops the warning tweens, resets the label color, hides the warning
   /// display and makes this widget fully visible again.
   /// </summary>
   public void InitWarningState()
   {
      WarningState = UI_Combat_Time.TimmerWarningState.None;
      DiableAllWarningTweeners();


      CurrentTime.color = new Color( 1, 0.82352941f, 0 );

      warning.gameObject.SetActive(false);


      //! UI 비주얼 적으로 초기화 한다.
      UIWidget widget = gameObject.GetComponent<UIWidget>();
      widget.alpha = 1f;
   }

   private void PlayAllWarningTweeners()
   {
      //! Tween 재생
      if ( _WarningAnimTweeners != null && _WarningAnimStart == false )
      {
         for ( int iCnt = 0; iCnt < _WarningAnimTweeners.Length; ++iCnt )
         {
            _WarningAnimTweeners[iCnt].enabled = true;
            _WarningAnimTweeners[iCnt].PlayForward();
         }

         _WarningAnimStart = true;
      }
   }

   private void DiableAllWarningTweeners()
   {
      if ( _WarningAnimTweeners != null )
      {
         for (int iCnt = 0; iCnt < _WarningAnimTweeners.Length; ++iCnt)
         {
            _WarningAnimTweeners[iCnt].enabled = false;
         }
      }
   }
}
