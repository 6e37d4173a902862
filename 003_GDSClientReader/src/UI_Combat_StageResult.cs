/*
 * Chooses which stage-end panel to show: it hides both, then centers and activates the clear or
 * the failed panel and starts its ShowResult.
 */
using UnityEngine;

public class UI_Combat_StageResult : MonoBehaviour
{
   public UI_StageClear_New    StageResult_Clear;
   public UI_MissionFailedNew     StageResult_Failed;
   bool _bWaitStageClearForCutScene = false;

   void Start()
   {
      Clear();
   }

	public void Clear()
   {
      // Both panels start hidden, so only one result panel is ever visible after SetStageResult.
      StageResult_Clear.gameObject.SetActive(false);
      StageResult_Failed.gameObject.SetActive(false);
   }

   public void SetStageResult( bool bStageClear )
   {
      Clear();

      if( bStageClear )
      {
         StageResult_Clear.gameObject.transform.localPosition = Vector3.zero;
         // The panel is activated before ShowResult, so the result is drawn on an active object.
         StageResult_Clear.gameObject.SetActive(true);
         StageResult_Clear.ShowResult();
      }
      else
      {
         StageResult_Failed.gameObject.transform.localPosition = Vector3.zero;
         StageResult_Failed.gameObject.SetActive(true);
         StageResult_Failed.ShowResult();
      }
   }
}
