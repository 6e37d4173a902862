/*
 * Holds a fixed list of integers in a lazily created shared instance. GetSequnceValue_Uniform
 * turns the entry at a given index into a fraction. CheckSequence runs once when the instance is
 * created and logs an error for any entry outside 1 to the list's length.
 */
using UnityEngine;
using System.Collections.Generic;

public class RandomSequence 
{
	List<int> Sequence = new List<int>
	{17,21,90,35,116,6,154,98,99,77,38,193,67,97,45,4,173,16,195,104,
		144,172,48,40,156,165,14,183,152,30,145,109,82,11,107,126,180,155,124,108,
		120,133,39,125,129,47,112,105,7,138,153,128,142,164,49,182,52,84,160,174,
		59,178,106,151,58,169,186,181,31,88,86,10,9,92,200,103,69,141,96,76,71,12,
		50,189,127,34,91,188,44,13,187,32,137,115,168,42,184,177,95,75,25,136,148,
		26,62,113,166,121,36,80,101,100,8,191,1,61,78,93,64,60,140,53,167,161,24,
		37,198,83,117,85,18,119,33,149,158,81,134,19,23,20,139,199,87,2,146,57,29,
		190,68,130,63,147,143,41,94,192,162,5,163,114,15,3,157,131,65,89,66,79,46,
		102,171,159,135,194,43,73,176,22,196,111,132,51,197,55,122,110,72,70,175,
		27,54,56,185,170,74,123,150,179,118,28};
	
	public RandomSequence() {}
	
	static RandomSequence sInstance = null;
	
	public static RandomSequence GetInst()
	{
		if( sInstance == null ) 
		{
			sInstance = new RandomSequence();
			sInstance.CheckSequence();
		}
		
		return sInstance;
	}
	
	// value for Uniform Distribution ( 0 <= V < 1.0 )
	public float GetSequnceValue_Uniform( int index )
	{
		// An entry v maps to (v-1)/Count, so entry 1 gives 0 and an entry equal to Count gives
		// just under 1; index must lie in [0, SequnceSize()).
		float res = (float)( Sequence[index] - 1 )/(float)(Sequence.Count);
		
		return res;
	}
	
	public int SequnceSize()
	{
		return Sequence.Count;
	}
	
	public void CheckSequence()
	{
		Sequence.ForEach( val => {
				if( val <= 0 || val > Sequence.Count ) 
				{
					Debug.LogError("### Check Sequence value" );
				}
			});
	}
}
