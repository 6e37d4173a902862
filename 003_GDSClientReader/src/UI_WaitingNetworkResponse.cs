/*
 * Cycles a waiting indicator. Every 0.5 s it lights the next mark and hides the rest. The index
 * runs from 0 up to Marks.Length, so with three marks the sequence is 1, 2, then a step where none
 * is lit, then 0 again.
 */
using UnityEngine;

public class UI_WaitingNetworkResponse : MonoBehaviour 
{
	public GameObject[]	Marks;
	private int			_CurIdx=0;
	private float		_UpdateTime=0.5f;

	void Start () 
	{
		for(int i=0;i<Marks.Length;i++)
		{
			Marks[i].SetActive(false);
		}
	}
	
	void Update () 
	{
		_UpdateTime-=Time.deltaTime;
		if(_UpdateTime<0)
		{
			_UpdateTime=0.5f;
			_CurIdx+=1;
			if(_CurIdx>Marks.Length)
				_CurIdx=0;
			
			for(int i=0;i<Marks.Length;i++)
			{
				if(_CurIdx==i)
				{
					Marks[i].SetActive(true);
				}
				else
				{
					Marks[i].SetActive(false);
				}
			}
		}
	}
}
