/*
 * Boss-stage trigger that registers itself with CutsceneManager. When the player enters its
 * collider, it moves its state from NONE to START_FADE, locks the player and starts the cutscene.
 * The manager's start and end callbacks then drive the state through PLAY and END_FADE. At the end
 * it unlocks the player, restores the UI and activates the inactive monster listed for the current
 * stage mode. OnEnd returns to NONE and destroys the trigger, so it runs once.
 */
using UnityEngine;
using System.Collections.Generic;

public class S1_Boss_01_Cutscene : CutsceneTrigger
{
    public int[] MonsterID;
    void Awake()
    {
        MonoSingleton<CutsceneManager>.instance.TriggerNormalList.Add(this);
    }

    void OnDestroy()
    {
        // The manager may already be gone during teardown, so the removal is guarded.
        if (CutsceneManager.IsVaild())
        {
            MonoSingleton<CutsceneManager>.instance.TriggerNormalList.Remove(this);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        // The state guard makes only the first entry count, even if the player enters again later.
        if (eState == CutSceneState.CSS_NONE)
        {
            if (GetPlayer().gameObject == other.gameObject)
            {
                // 컷씬 시작
                eState = CutSceneState.CSS_START_FADE;
                PlayerLocked(true);
                StartCutscene();
            }
        }
    }

    public override void OnCutsceneStart()
    {
        if (eState == CutSceneState.CSS_START_FADE)
        {
            eState = CutSceneState.CSS_PLAY;
            MonoSingleton<CutsceneManager>.instance.HideAllUI(true);
            base.OnCutsceneStart();
        }
    }

    public override void OnCutsceneEnd()
    {
        if (eState == CutSceneState.CSS_PLAY || eState == CutSceneState.CSS_CANCEL)
        {
            // A cancelled cutscene stays CANCEL, and OnEnd accepts either state.
            if (eState == CutSceneState.CSS_PLAY)
            {
                // 비정상 종료가 아니면 끝나기전 FADE효과 적용
                eState = CutSceneState.CSS_END_FADE;
            }
            PlayerLocked(false);
            MonoSingleton<CutsceneManager>.instance.HideAllUI(false);

            // 대기 싸이클 몬스터를 일어나게한다.
            S1_Boss_01_EndCutscene();
            base.OnCutsceneEnd();
        }
    }

    protected override void OnEnd()
    {
        if (eState == CutSceneState.CSS_END_FADE || eState == CutSceneState.CSS_CANCEL)
        {
            eState = CutSceneState.CSS_NONE;
            EndCutscene();
            // Destroying the object makes the cutscene one-shot.
            Destroy(gameObject);
        }
    }
    void S1_Boss_01_EndCutscene()
    {
        if (!GameController.IsValid())
            return;
        StageManager stageMgr = GameController.GetInstance().gameStageMgr;
        if (stageMgr == null)
            return;

        int iMonID = GetCurMonster(stageMgr.CurStageMode);
        if (iMonID == -1)
        {
            Debug.LogError("Cutscene Error : No Monster is active and currentmode is a " + stageMgr.CurStageMode);
            return;
        }
        InActivedMonsterToActive(iMonID);
    }
    int GetCurMonster(GDE_StageMode curMode)
    {
        int nMode = (int)GDE_StageMode.GDE_StageMode_Easy;
        // The offset of the stage mode from Easy selects the MonsterID entry; Easy uses index 0.
        // An index past the end of the array returns -1.
        int iCurModeResult = (int)curMode - nMode;
        
        if (MonsterID.Length > iCurModeResult)
            return MonsterID[iCurModeResult];

        return -1;
    }
    void InActivedMonsterToActive(int MobID)
    {
        List<MonsterAI> monList = GameController.GetInstance().gameStageMgr.GetMobSpawner().InactiveMonsterList;
        // Iterating over an array copy lets matches be removed from the live list inside the loop.
        MonsterAI[] m_list = monList.ToArray();

        //Monster Switch with ID

        foreach (MonsterAI mon in m_list)
        {
            // Every inactive monster with this ID is activated and removed from the list, not only
            // the first one found.
            if (mon.GetMonsterID() == MobID)
            {
                mon.gameObject.active = true;
                monList.Remove(mon);
                
            }
        }
    }
}
