using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A long vertical list on a clipped NGUI panel that keeps only the rows that can be seen: maxRow
/// lines of Columns items, cloned from ItemTemplate. As the list scrolls, a line leaving the view
/// is moved to the other end and the change delegate binds its items to their new data index.
/// The rows and the scroll offset live in the ScrollItem given to Init, so one view can show
/// several lists (tabs) in turn.
/// </summary>
[RequireComponent(typeof(UIPanel))]
public class UIScrollView2 : MonoBehaviour
{
	public GameObject ItemTemplate;				// the row cloned for each item; kept inactive
	public int Columns = 1;						// items on one line
	public Vector2 CellSize = new Vector2(100f, 100f);

	/// <summary>
	/// Lines of items kept: those the view can show at once, plus one.
	/// </summary>
	public int maxRow = 0;

	/// <summary>
	/// Called on a drag with the move (y &gt; 0 towards the end) and the position, 0 at the top and
	/// 1 at the bottom.
	/// </summary>
	public UIScrollView.OnMovementNotification onVerticalScrollMovement;

	UIPanel mPanel;
	ScrollItem mItem;
	ScrollItem mDefaultItem;
	UI_Window_Friend.ChangeIndexDelegate mOnChange;
	int mCount = 0;

	public UIPanel panel
	{
		get
		{
			if (mPanel == null)
				mPanel = GetComponent<UIPanel>();
			return mPanel;
		}
	}

	/// <summary>
	/// Shows count items. Without a ScrollItem the view keeps its own. resetPosition false keeps
	/// the scroll offset, e.g. while a page is appended.
	/// </summary>
	public void Init(int count, UI_Window_Friend.ChangeIndexDelegate onChange, ScrollItem item, bool resetPosition)
	{
		if (item == null)
		{
			if (mDefaultItem == null)
				mDefaultItem = new ScrollItem();
			item = mDefaultItem;
		}
		if (mItem != null && mItem != item)
			ShowRows(mItem, false);

		mItem = item;
		mOnChange = onChange;
		mCount = Mathf.Max(0, count);
		mItem.itemCount = mCount;

		if (ItemTemplate != null)
		{
			ItemTemplate.SetActive(false);
			mItem.firstPosition = ItemTemplate.transform.localPosition;
		}
		MakeRows();

		if (resetPosition)
			mItem.clipOffset = Vector3.zero;
		Layout(true);
	}

	/// <summary>
	/// Destroys the rows of the list shown now.
	/// </summary>
	public void RemoveAll()
	{
		if (mItem == null)
			return;

		foreach (UIListItem row in mItem.items)
		{
			if (row.Target != null)
				Destroy(row.Target);
		}
		mItem.items.Clear();
		mItem.itemCount = 0;
		mItem.clipOffset = Vector3.zero;
		mItem.firstTemplate = mItem.lastTemplate = null;
		mCount = 0;
		maxRow = 0;
	}

	public void ResetPosition()
	{
		if (mItem == null)
			return;

		mItem.clipOffset = Vector3.zero;
		Layout(false);
	}

	/// <summary>
	/// Puts the rows where the current offset wants them and binds the lines that came into view.
	/// </summary>
	public void UpdatePosition()
	{
		if (mItem != null)
			Layout(false);
	}

	/// <summary>
	/// Takes the list height from the item count again and keeps the offset inside it.
	/// </summary>
	public void InvalidateBounds()
	{
		if (mItem != null)
			Layout(false);
	}

	/// <summary>
	/// Scrolls to a fraction of the part that does not fit: y 0 is the top, 1 the bottom. The list
	/// does not scroll sideways, so x is not used.
	/// </summary>
	public void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		if (mItem == null)
			return;

		mItem.clipOffset = new Vector3(0f, Mathf.Clamp01(y) * MaxScroll(), 0f);
		Layout(false);
	}

	/// <summary>
	/// A drag on the view (NGUI sends it with the move in screen pixels).
	/// </summary>
	void OnDrag(Vector2 delta)
	{
		if (mItem == null)
			return;

		mItem.prevPosition = mItem.curPosition;
		mItem.curPosition += new Vector3(delta.x, delta.y, 0f);
		mItem.clipOffset = new Vector3(0f, mItem.clipOffset.y + delta.y, 0f);
		Layout(false);

		if (onVerticalScrollMovement != null)
		{
			float max = MaxScroll();
			Vector3 momentum = new Vector3(0f, delta.y, 0f);
			onVerticalScrollMovement(ref momentum, (max > 0f) ? mItem.clipOffset.y / max : 0f);
		}
	}

	int Lines(int count)
	{
		int columns = Mathf.Max(1, Columns);
		return (count + columns - 1) / columns;
	}

	float ViewHeight()
	{
		return (panel != null) ? panel.GetViewSize().y : Lines(mCount) * CellSize.y;
	}

	float MaxScroll()
	{
		return Mathf.Max(0f, Lines(mCount) * CellSize.y - ViewHeight());
	}

	/// <summary>
	/// Clones or destroys rows so there are maxRow lines for the count.
	/// </summary>
	void MakeRows()
	{
		int columns = Mathf.Max(1, Columns);
		maxRow = (CellSize.y > 0f) ? Mathf.Min(Lines(mCount), Mathf.CeilToInt(ViewHeight() / CellSize.y) + 1) : Lines(mCount);
		int need = maxRow * columns;
		List<UIListItem> rows = mItem.items;

		while (rows.Count > need)
		{
			UIListItem last = rows[rows.Count - 1];
			if (last.Target != null)
				Destroy(last.Target);
			rows.RemoveAt(rows.Count - 1);
		}
		while (rows.Count < need && ItemTemplate != null)
		{
			GameObject go = Instantiate(ItemTemplate) as GameObject;
			go.name = string.Format("{0}_{1}", ItemTemplate.name, rows.Count);
			go.transform.parent = ItemTemplate.transform.parent;
			go.transform.localScale = ItemTemplate.transform.localScale;
			go.transform.localRotation = ItemTemplate.transform.localRotation;

			UIListItem row = new UIListItem();
			row.Target = go;
			rows.Add(row);
		}

		for (int i = 0; i < rows.Count; i++)
		{
			rows[i].Prev = (i > 0) ? rows[i - 1] : null;
			rows[i].Next = (i + 1 < rows.Count) ? rows[i + 1] : null;
		}
		mItem.firstTemplate = (rows.Count > 0) ? rows[0].Target.transform : null;
		mItem.lastTemplate = (rows.Count > 0) ? rows[rows.Count - 1].Target.transform : null;
	}

	/// <summary>
	/// Line n of the list uses pool line n % maxRow, so a scroll of one line rebinds one line.
	/// bForce rebinds every row (the data changed).
	/// </summary>
	void Layout(bool bForce)
	{
		int columns = Mathf.Max(1, Columns);
		float offset = Mathf.Clamp(mItem.clipOffset.y, 0f, MaxScroll());
		mItem.clipOffset = new Vector3(0f, offset, 0f);
		if (maxRow <= 0 || mItem.items.Count < maxRow * columns)
			return;

		int firstLine = (CellSize.y > 0f) ? Mathf.FloorToInt(offset / CellSize.y) : 0;
		firstLine = Mathf.Clamp(firstLine, 0, Mathf.Max(0, Lines(mCount) - maxRow));

		for (int line = firstLine; line < firstLine + maxRow; line++)
		{
			int poolLine = line % maxRow;
			for (int c = 0; c < columns; c++)
			{
				UIListItem row = mItem.items[poolLine * columns + c];
				int index = line * columns + c;

				row.Target.transform.localPosition = mItem.firstPosition + new Vector3(c * CellSize.x, -line * CellSize.y + offset, 0f);
				if (index >= mCount)
				{
					row.Target.SetActive(false);
					row.SetIndex(-1);
					continue;
				}

				// A row is shown when bound; a bound row its callback hid (an empty list's placeholder) stays hidden.
				if (bForce || row.Index != index)
				{
					row.Target.SetActive(true);
					row.SetIndex(index);
					if (mOnChange != null)
						mOnChange(row, index);
				}
			}
		}
	}

	void ShowRows(ScrollItem item, bool bShow)
	{
		foreach (UIListItem row in item.items)
		{
			if (row.Target != null)
				row.Target.SetActive(bShow);
		}
	}
}
