/*
 * Starts at TargetPos plus Offset, waits 10 seconds, then eases in over 1 second to TargetPos
 * while facing it. On arrival OnFinish runs AffectSkill, which returns early when there is no
 * active player, and destroys the object one second later.
 */
using UnityEngine;
using System.Collections;

public class Meteo : MonoBehaviour 
{
	public GDE_SkillEffect sk_type ;
	
	public float SkillParam_1;
	public float SkillParam_2;
	public float SkillParam_3;

	public Vector3 TargetPos;
	public Vector3 Offset ;

	public float AffectRange = 3.0f;
	
	private Transform _Trans;

	// Use this for initialization
	void Start () 
	{
		_Trans = transform;
		_Trans.position = TargetPos + Offset;

		// iTween calls the oncomplete method by name on this object, so renaming OnFinish breaks
		// the chain.
		Hashtable arg = iTween.Hash("position",TargetPos
								   ,"looktarget",TargetPos
								   ,"time",		1.0f
								   ,"easetype","easeInCubic"
								   ,"delay",	10.0f
								   , "oncomplete","OnFinish");
		
		iTween.MoveTo(gameObject,arg);
	}
	
	void OnFinish()
	{
		this.AffectSkill();
		
		UnityEngine.Object.DestroyObject(gameObject, 1.0f );
	}
	
	void AffectSkill()
	{
		if(false == PlayerController.GetInstance().GetActivePlayer())
		{
			return ;
		}
		
		float dmg = PlayerController.GetInstance().GetActivePlayer().GetNormalAttackDamage();
	}
}
