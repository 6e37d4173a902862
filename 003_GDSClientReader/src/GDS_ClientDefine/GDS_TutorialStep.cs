/*
 * Stores one tutorial step row: its StepID, links to previous, next, lose and end steps, two lock
 * flags and an active scene. It also has a start condition and an action, each with text and a
 * number, plus a reward and a StepGroup. GetDebugString joins the eighteen values with commas in
 * declaration order.
 */
using UnityEngine;

namespace GDS_ClientDefine{
	public class GDS_TutorialStep {
		public int			StepID			;
		/// <summary>
		/// PrevStep, NextStep, LoseStep and EndStep are plain ints; nothing in this class checks
		/// that they match an existing StepID.
		/// </summary>
		public int			PrevStep		;
		public int			NextStep		;
		public int			LoseStep		;
		public int			EndStep		    ;
		public bool			Lock_Front_Wait		;
		public bool			Lock_Esc_Wait		;
 
		public GDE_TutoScene				ActiveScene		;

		public GDE_TutoCond		StartCondition	;

		public string		Condition_TxT		;// String. 
		public int			Condition_Num		;
		public GDE_TutoAction	Action	        ;

		public string		Action_TxT		;
		public int			Action_Num		;
		public GDE_RewardType	RewardType	    ;// 보상 메인 타입
		public int			RewardItemID	;// 보상 아이템 ID
		public int			RewardNum		;// 보상 개수

		public int			StepGroup		;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	StepID.ToString()+","+
			PrevStep.ToString()+","+
			NextStep.ToString()+","+
			LoseStep.ToString()+","+
			EndStep.ToString()+","+
			Lock_Front_Wait.ToString()+","+
			Lock_Esc_Wait.ToString()+","+
			ActiveScene.ToString()+","+
			StartCondition.ToString()+","+
			Condition_TxT.ToString()+","+
			Condition_Num.ToString()+","+
			Action.ToString()+","+
			Action_TxT.ToString()+","+
			Action_Num.ToString()+","+
			RewardType.ToString()+","+
			RewardItemID.ToString()+","+
			RewardNum.ToString()+","+
			StepGroup.ToString();
		}
		//-------------------------------------------------
	}
}
