using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Dice_RouletteWheelSelection : Dice 
{
	protected List<RouletteRange>	Probabilities;
	
	// Compare Equals 0, Bigger 1, Small -1
	protected class RouletteCompare : IComparer <RouletteRange>
	{
		/// <summary>
		/// Returns 0 when y.r_val lies in [x.l_val, x.r_val), so BinarySearch finds the range
		/// holding the key; a key past every range gives a negative result.
		/// </summary>
		public int Compare( RouletteRange x, RouletteRange y )
		{
			if ( x.r_val <= y.r_val )
			{ // x is Smaller than y
				return -1;
			}
			else
			{ // x is bigger than y
				if ( x.l_val > y.r_val ) 
				{
					return 1;
				}
			}
			
			return 0; // equal 
		}
	}
	
	// Roulette type ( 0 <= v <= 1 );
	protected struct RouletteRange 
	{
		public float l_val, r_val;
	}
	
	// Contstructor Do the Initialization
	public Dice_RouletteWheelSelection( List<float> probabilities ) 
	{
		Initialize(probabilities);
	}
	
	// Initialize the Range of Probabilities ( 0 ~ 1 )
	public override bool Initialize( List<float> probabilities ) 
	{
		// Weights are not normalised; if they do not sum to 1, rolls above the last r_val get no
		// match.
		if (probabilities == null || probabilities.Count == 0)
		{
			Debug.LogError("Dice could not initailize");
			return false;
		}
		
		Probabilities = new List<RouletteRange>();
		
		// Initialize the first element
		Probabilities.Add(new RouletteRange { l_val = 0.0f, r_val = probabilities[0] });
		
		// Initialize the remain elements
		for ( int i = 1 ; i < probabilities.Count ; ++i ) 
		{
			// Set the initial value the right value of the previous range 
			// Set the Right val of the current range the correpond probability + the previous right val
 			Probabilities.Add(new RouletteRange { l_val = Probabilities[i-1].r_val, r_val = probabilities[i] + Probabilities[i-1].r_val });	
		}
		return true;
	}
	
	public override int Roll() 
	{
		 float rndVal = Random.Range( 0.0f, 1.0f );
	
		// val 보다 작으면서 가장 가까운건 Binary Search
		return Probabilities.BinarySearch( new RouletteRange { l_val = -1.0f, r_val = rndVal }, new RouletteCompare() );
	}
}// End of Dice_RouletteWheelSelection class
