/*
 * Keeps per-animation tuning tables on a Unity component and finds entries by animation name.
 */
using UnityEngine;

public class AnimationData : MonoBehaviour
{
	
	public AnimationData_Combat[] CombatData;
	
	public AnimationData_Moving[] MovingData;
	
	public AnimationData_Speed[] SpeedData;
	
	public AnimationEffectObject[] EffectObjData;
	
	/// <summary>
	/// Returns the first entry whose AnimName matches by ordinal, case-sensitive comparison, so
	/// later duplicates are never reached; no match returns null, and the other two getters search
	/// the same way.
	/// </summary>
	public AnimationData_Combat GetCombatData( string AnimName )
	{
		for ( int i=0; i<CombatData.Length; i++ )
		{
			if ( AnimName == CombatData[i].AnimName )
				return CombatData[i];
		}
		
		return null;
	}
	
	public AnimationData_Moving GetMovingData( string AnimName )
	{
		for ( int i=0; i<MovingData.Length; i++ )
		{
			if ( AnimName == MovingData[i].AnimName )
				return MovingData[i];
		}
		
		return null;
	}
	
	public AnimationData_Speed GetSpeedData( string AnimName )
	{
		for ( int i=0; i<SpeedData.Length; i++ )
		{
			if ( AnimName == SpeedData[i].AnimName )
				return SpeedData[i];
		}
		
		return null;
	}	
}
