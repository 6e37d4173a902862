/*
 * Writes the current stage's localized name and the room counter, such as "5" of "10", into
 * labels.
 */
using UnityEngine;

//! 현재 Stage의 정보를 표시하는 UI
public class UI_Combat_StageInfo : MonoBehaviour
{
   //! Obj
   public UILabel Stage;      //!< Stage ex) 1-1
   public UILabel Room;       //!< 방 ex) 5/10
   public UILabel RoomTotal;       //!< 방 ex) 5/10
   bool bUpdate;

   void Awake()
   {
   }

   void Start()
   {
   }

   void Update()
   {
   }

   public void SetStageInfo()
   {
      // The stage name is written only when stage info exists; otherwise the label is left as it
      // was.
      GDS_ClientDefine.GDS_Stage cur_stage = GameController.GetInstance().gameStageMgr.StageInfo;
      if( cur_stage != null )
      {
         Stage.text = Localization.Get( cur_stage.Name );
      }
   }

   public void SetStageRoomInfo(GDE_DungeonType type)
   {
      if (type != GDE_DungeonType.GDE_DungeonType_TimeAttack)
      {
         // RoundIdx is zero-based, so 1 is added; with RoundIdx 4 and RoundMax 9 the labels read 5
         // and 10.
         Room.text = (GameController.GetInstance().gameStageMgr.RoundIdx + 1).ToString();
         RoomTotal.text = (GameController.GetInstance().gameStageMgr.RoundMax + 1).ToString() ;
      }
      else if (type == GDE_DungeonType.GDE_DungeonType_TimeAttack)
      {
         Room.text = (GameController.GetInstance().gameStageMgr.RoundIdx + 1).ToString();
         // Time-attack stages show RoundMax as it is, without the +1 used for other types.
         RoomTotal.text = GameController.GetInstance().gameStageMgr.RoundMax.ToString();
      }
   }

   public void SetStageTimeAttack( int CurrRoom )
   {
      // The room number from the caller is shown as given, with no offset.
      Room.text = CurrRoom.ToString();
      RoomTotal.text = GameController.GetInstance().gameStageMgr.RoundMax.ToString();
   }
}
