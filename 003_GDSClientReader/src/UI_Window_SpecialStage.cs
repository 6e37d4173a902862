/*
 * Two lobby windows for the special chapters. The map window builds one card per chapter that has
 * a chapter type, sorted by UI_Order and then ID. It does this on its first open only and
 * refreshes the existing cards on every later open. The stage list window shows the stages and
 * localized name of the chapter most recently passed to SetActiveChapter, and it redraws on both
 * that call and on open.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The special stage map (window SpecialWorldMap): one card per special chapter, in UI order. A
/// card opens its chapter's stage list.
/// </summary>
public class UI_Window_SpecialStageSelect : UI_WindowLobbyBase
{
	public UIGrid ChapterGrid;
	public GameObject ChapterCellPrefab;		// a card with UI_Chapter_SpecialCell

	/// <summary>
	/// This holds only the cards that have a UI_Chapter_SpecialCell. An empty list is what tells
	/// OpenWindow to build the cards.
	/// </summary>
	List<UI_Chapter_SpecialCell> ChapterCells = new List<UI_Chapter_SpecialCell>();

	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.SpecialWorldMap);
	}

	public override void OpenWindow()
	{
		// If building fails, for example because the grid or prefab is unassigned, the list stays
		// empty and every open tries again.
		if (ChapterCells.Count == 0)
			MakeChapterCells();
		else
			Refresh();

		base.OpenWindow();
	}

	public override void Refresh()
	{
		foreach (UI_Chapter_SpecialCell cell in ChapterCells)
			cell.RefreshContentsCell();
	}

	/// <summary>
	/// Special chapters are those with a chapter type.
	/// </summary>
	void MakeChapterCells()
	{
		if (ChapterGrid == null || ChapterCellPrefab == null)
			return;

		List<int> ids = new List<int>();
		GameDB.GetInstance().GetAllChapterIDs(ref ids);

		List<GDS_ClientDefine.GDS_Chapter> chapters = new List<GDS_ClientDefine.GDS_Chapter>();
		foreach (int id in ids)
		{
			GDS_ClientDefine.GDS_Chapter chapter = GameDB.GetInstance().FindChapter(id);
			if (chapter != null && chapter.ChapterType != GDE_ChapterType.GDE_ChapterType_None)
				chapters.Add(chapter);
		}
		// Ties on UI_Order fall back to ID. For example, chapters (ID 5, order 1), (ID 3, order 2)
		// and (ID 2, order 2) sort as 5, 2, 3.
		chapters.Sort((a, b) => (a.UI_Order != b.UI_Order) ? a.UI_Order.CompareTo(b.UI_Order) : a.ID.CompareTo(b.ID));

		foreach (GDS_ClientDefine.GDS_Chapter chapter in chapters)
		{
			GameObject go = Instantiate(ChapterCellPrefab) as GameObject;
			ChapterGrid.AddChild(go.transform);
			go.transform.localScale = Vector3.one;

			UI_Chapter_SpecialCell cell = go.GetComponent<UI_Chapter_SpecialCell>();
			// A card without the component stays in the grid but is never tracked or refreshed.
			if (cell == null)
				continue;

			cell.SetChapterInfo(chapter.ID, this);
			ChapterCells.Add(cell);
		}
		ChapterGrid.Reposition();
	}
}

/// <summary>
/// The stage list of one special chapter (window SpecialStageSelect).
/// </summary>
public class UI_Window_SpecialStageMap : UI_WindowLobbyBase
{
	public UI_Window_SpecialStageChapter StageChapter;
	public UILabel label_ChapterName;

	/// <summary>
	/// This starts at 0, so a Refresh before SetActiveChapter looks up chapter 0.
	/// </summary>
	int ActiveChapterID = 0;

	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.SpecialStageSelect);
	}

	public void SetActiveChapter(int chapterID)
	{
		ActiveChapterID = chapterID;
		Refresh();
	}

	public override void OpenWindow()
	{
		Refresh();
		base.OpenWindow();
	}

	public override void Refresh()
	{
		GDS_ClientDefine.GDS_Chapter chapter = GameDB.GetInstance().FindChapter(ActiveChapterID);
		// An unknown ID leaves the stage list and label showing whatever they held before.
		if (chapter == null)
			return;

		if (StageChapter != null)
			StageChapter.Refresh(ActiveChapterID);
		if (label_ChapterName != null)
			label_ChapterName.text = Localization.Get(chapter.Name);
	}
}
