using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Links for a doubly linked list; both ends start unlinked.
/// </summary>
public class ListItemBase
{
    public ListItemBase Prev;
    public ListItemBase Next;
    public ListItemBase()
    {
        Prev = Next = null;
    }
}

public class UIListItem : ListItemBase
{
	public int		 Index;
    public GameObject Target;

	public UIListItem()
    {
        // -1 marks an item not yet bound to a list position.
        Index = -1;
        Target = null;
    }

	public void SetIndex(int index)
	{
		if (Index == index)
			return;
		else
			Index = index;
	}
}

/// <summary>
/// Holds the state of one scrolling list: the end templates, the drag positions between frames and
/// the pooled item rows.
/// </summary>
public class ScrollItem {		// item scroll list용 class.
	public int							itemCount;
	public Transform 					firstTemplate;				// 최선단 item
	public Transform					lastTemplate;				// 말단 item
	public Vector3	 					firstPosition 	= Vector3.zero;		// 최선단 item 의 시작점(그래서 첫번째 item의 position)
	public Vector3						prevPosition 	= Vector3.zero;		// 마우스가 이전에 있던 곳
	public Vector3						curPosition 	= Vector3.zero;		// 마우스가 현재 있는 곳
	public Vector3						clipOffset 		= Vector3.zero;
	public List<UIListItem>				items = new List<UIListItem>();
}
