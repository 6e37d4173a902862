/*
 * Replaces the base roulette's random draw with a shuffled, repeating sequence. The constructor
 * fills RandomSequence with 0 to excution_count-1 and shuffles it. Each Roll turns the next entry
 * into a value in [0, 1) and binary-searches the cumulative ranges built by the base class,
 * wrapping to the start after the last entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class Dice_RandomSequence : Dice_RouletteWheelSelection 
{
	private List<int> RandomSequence;
	
	// index of current Random element
	private int SeqIndex;

	public Dice_RandomSequence( List<float> probabilities, int excution_count ) : base(probabilities) 
	{
		InitRandomSequecne(excution_count);
	}
	
	// 주사위 굴림
	public override int Roll() 
	{
		float rndVal = GetRandomValue();
		
		return Probabilities.BinarySearch( new RouletteRange { l_val = -1.0f, r_val = rndVal }, new RouletteCompare() );
	}
	
	private void InitRandomSequecne( int excution_count ) 
	{
		// Initialize Random Sequence
		this.RandomSequence = new List<int>(excution_count);
		for ( int i = 0 ; i < excution_count; i++ ) {
			this.RandomSequence.Add(i);
		}
		
		// Shuffle List
		Shuffle();

		// Set the index of random seq at 0
		this.SeqIndex = 0;
	}
	
	private void Shuffle() 
	{
		int n = this.RandomSequence.Count;  
		while (n > 1) 
		{  
			n--;  
			// k is drawn below n, so every position swaps with a strictly earlier one.
			int k = Random.Range(0, n);  
			int value = this.RandomSequence[k];  
			this.RandomSequence[k] = this.RandomSequence[n];  
			this.RandomSequence[n] = value;  
		}  
	}
	
	// Return the random value. 0 <= rnd_val < 1 ( Uniform Distribution 
	private float GetRandomValue() 
	{
		Debug.Log( this.RandomSequence[this.SeqIndex] );
		
		// Example: with excution_count 4 the values are 0, 0.25, 0.5 and 0.75, each once per pass.
		float rnd_val = (float)(this.RandomSequence[this.SeqIndex]) / this.RandomSequence.Count; // Uniform
		++this.SeqIndex;
		
		if ( this.SeqIndex >= this.RandomSequence.Count ) {
			SeqIndex = 0;
		}
		
		return rnd_val;
	}
}
