using UnityEngine;
using System.Collections.Generic;

public class Dice_AliasMethod : Dice 
{
	private List<int> Alias;
	private List<float> Probability;
	public Dice_AliasMethod( List<float> probabilities ) 
	{
		Initialize( probabilities );
	}
	
	// 초기화 생성자에 전달인수로 값을 주어 생성시 초기화하고
	// 인스턴오바 null 체크 및 의미없느ㄴ 값 0 체크
	public override bool Initialize( List<float> probabilities ) 
	{
		// 전달인수로 받은 확률 값들이 유효하지 않다면
		if (probabilities == null || probabilities.Count == 0)
		{
			Debug.LogError("Dice could not initialize");
			return false;
		}
		
		// 확률 리스트에 주사위를 알리는 전달인수를 추가 후
		// 정수 리스트를 하나 생성
		Probability = new List<float>(probabilities);
		Alias = new List<int>();
		
		// 전체 확률이 1이므로 평균치는 1/들어오는 갯수
		float average = 1 / (float)probabilities.Count;
		List<float> _probabilities = new List<float>(probabilities); // 내가 무엇을 넘겨 받았는지 
		
		Stack<int> smalls = new Stack<int>();
		Stack<int> bigs = new Stack<int>();
		
		for (int i = 0; i < _probabilities.Count; ++i)
		{
			Alias.Add(i);
			if (_probabilities[i] >= average)
				bigs.Push(i);
			else
				smalls.Push(i);
		}
		// Pairs one short column with one tall one; the tall index is always filed again, either
		// as big or small.
		while (smalls.Count > 0 && bigs.Count > 0)
		{
			int small = smalls.Pop();
			int big = bigs.Pop();
			
			// 앨리어스 탐색 용 수를 만든다
			Probability[small] = _probabilities[small] / average;
			_probabilities[big] = (_probabilities[big] + _probabilities[small] - average);
			Alias[small] = big;

			// Compares with the same 1/Count average; the tall entry's value is read from the
			// working copy, reduced by what it gave away.
			if (_probabilities[big] >= (float)1/(float)_probabilities.Count)
				bigs.Push (big);
			else 
				smalls.Push (big);
		}

		// 남은 것은 전부 1로 초기화한다
		while (smalls.Count > 0) 
		{
			int small = smalls.Pop();
			Probability[small] = 1;
		}

		while (bigs.Count > 0) 
		{
			int big = bigs.Pop();
			Probability[big] = 1;
		}
		return true;
	}

	// 굴릴때 처리
	public override int Roll() 
	{
		// Picks a column uniformly, then keeps it with its stored chance or falls back to its
		// alias.
		int n = Random.Range (0, Probability.Count);
		bool direct = Random.Range (0f, 1f) < Probability [n];

		return direct ? n : Alias [n];
	}
}
