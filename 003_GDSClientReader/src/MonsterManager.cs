using UnityEngine;
using System.Collections.Generic;

//	All Moster 에 대한 일괄 제어	시작
static public class MonsterManager
{
	/// <summary>
	/// Stored so that monsters created later can read whether their HP display should be hidden.
	/// </summary>
	static bool HP_Hide = false;

	static public bool IsMonsterHpHide()
	{
		return HP_Hide;
	}

	static bool AllPause = false;
	static public void PauseAllMonsters(bool bPause)
	{
		AllPause = bPause;
	}

	static public bool IsPauseAllMonsters()
	{
		return AllPause;
	}

	/// <summary>
	/// Returns null when the BeatableManager is not valid; callers check the result before
	/// indexing it.
	/// </summary>
	static List<Beatable> GetAllMonsters()
	{
		if (BeatableManager.IsValid() == false)
			return null;

		List<Beatable> list = new List<Beatable>();
		BeatableManager.GetInstance().GetTargetsGathering(BeatableType.Beatable_Monster, ref list);
		return list;
	}

	static public void HideUIAllMonsters(bool bHide = true)
	{
		// 해당정보 저장했다가 생성되는 Monster들을 셋팅해 줘야 한다.
		HP_Hide = bHide;
	}

	// AllMonster 에 대한 일괄처리 들
	static public void KillAllMonstersByResult()
	{
		List<Beatable> list = MonsterManager.GetAllMonsters();
		if (null == list)
			return;
		for (int i = 0; i < list.Count; ++i)
		{
			MonsterAI monster = list[i] as MonsterAI;
			// Only live monsters are killed, so their death handling runs once.
			if (null != monster && true == monster.IsAlive())
			{
				monster.KillByStageResult();
			}
		}
	}

	/// <summary>
	/// Entries that are not MonsterAI are ignored, and an empty list counts as all dead.
	/// </summary>
	static public bool IsDiedAllMonsters()
	{
		List<Beatable> list = MonsterManager.GetAllMonsters();
		if (null == list)
			return true;
		for (int i = 0; i < list.Count; ++i)
		{
			MonsterAI monster = list[i] as MonsterAI;
			if (null != monster && true == monster.IsAlive())
			{
				return false;
			}
		}
		return true;
	}

	static List<Beatable> GetAllEnvObj()
	{
		if (BeatableManager.IsValid() == false)
			return null;

		List<Beatable> list = new List<Beatable>();
		BeatableManager.GetInstance().GetTargetsGathering(BeatableType.Beatable_EnvObjet, ref list);
		return list;
	}

	static public void KillAllEnvObjByResult()
	{
		List<Beatable> list = MonsterManager.GetAllEnvObj();
		if (null == list)
			return;
		for (int i = 0; i < list.Count; ++i)
		{
			EnvObject obj = list[i] as EnvObject;
			if (null != obj && false == obj.CheckDead())
			{
				obj.KillByStageResult();
			}
		}
	}
};
//	All Moster 에 대한 일괄 제어	끝
