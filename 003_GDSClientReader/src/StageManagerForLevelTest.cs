/*
 * Loads the currently open scene as the chapter level and then runs the base stage setup through
 * its own load handler. With TestStageID 0 it builds a level-test room table and starts at round
 * TestRoom - 1; otherwise it uses the stage's room table and leaves RoundIdx as it was.
 */
using UnityEngine;

public class StageManagerForLevelTest : StageManager
{
	public int TestRoom;
	public int TestStageID;
    public GDE_StageMode TestStageMode;

	public void EnterStage(int TestRoomNO, int TestStageID, GDE_StageMode mode)
	{
		TestRoom = TestRoomNO;
		this.TestStageID = TestStageID;
		// The handler is added without first being removed, unlike in the base EnterStage.
		this.chapterLevelLoader.OnLoadComplete += this.OnLevelLoadCompleteForTest;
		this.TestStageMode = mode;
		this.StageInfo = GameDB.GetInstance().FindStage(TestStageID, mode);
		this.chapterLevelLoader.LoadChapterLevelForTest(Application.loadedLevelName);
		this.CurStageState = StageManager.StageState.StageRunning;
	}

	protected void OnLevelLoadCompleteForTest(string LevelName)
	{
		Debug.Log("StageManagerForLevelTest.OnLevelLoadCompleteForTest()");
		this.CurStageID = this.TestStageID;
		this.CurStageMode = this.TestStageMode;
		this.gameMonsterSpawner.LoadMobSpawnFile(LevelName, this.CurStageMode);
		if (this.TestStageID == 0)
		{
			this.gameStageRoomInfomations.PrepareStageForLevelTest();
			// TestRoom counts from 1 while RoundIdx counts from 0, so TestRoom 3 enters round
			// index 2.
			this.RoundIdx = this.TestRoom - 1;
		}
		else
		{
			this.gameStageRoomInfomations.PrepareStage(this.CurStageID, this.CurStageMode);
		}
		// Unlike the base handler, TimeAttack gets no fixed round count and combat is not started.
		this.RoundMax = this.gameStageRoomInfomations.GetMaxRound();
		if (this.RoundMax < 0)
		{
			Debug.LogError("OnLevelLoadComplete() ==> RoundMax is below zero");
			return;
		}
		this.PrepareStageResource();
		this.SetDefaultRenderSetting();
		if (null != SequenceCutsceneManager.Instance)
		{
			SequenceCutsceneManager.Instance.Init();
		}
		this.EnterRoom();
	}
}
