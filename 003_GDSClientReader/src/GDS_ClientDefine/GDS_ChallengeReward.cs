/*
 * Stores one challenge reward row: an ID, a ModeType, a RewardDate integer beside a RewardTime
 * DateTime, and sixteen numbered tiers. Each tier is a bool RankType with an int MaxRank,
 * RewardGem and RewardChallengeMoney. GetDebugString emits the four header values, then each tier
 * in order 1 to 16. That gives 68 comma-separated values (4 + 16 × 4).
 */
using UnityEngine;
using System;

namespace GDS_ClientDefine{
	public class GDS_ChallengeReward {
		public int			ID			;
		/// <summary>
		/// Typed as GDE_Challenge, so GetDebugString prints its enum member name, or its number
		/// when no member matches.
		/// </summary>
		public GDE_Challenge	ModeType			;

		/// <summary>
		/// A plain integer kept apart from RewardTime; nothing in this class links or converts the
		/// two.
		/// </summary>
		public int			RewardDate;
		/// <summary>
		/// DateTime is a value type, so an unset RewardTime holds DateTime.MinValue rather than
		/// null and still prints without throwing.
		/// </summary>
		public DateTime		RewardTime;

		/// <summary>
		/// Being a bool, each tier's RankType separates only two cases, and it prints as True or
		/// False.
		/// </summary>
		public bool			RankType_1			; // 랭킹,Percent
		/// <summary>
		/// Tier fields repeat this four-field pattern through suffix 16. A new tier needs four
		/// fields plus four matching entries in GetDebugString, or the printed columns stop lining
		/// up with the tier numbers.
		/// </summary>
		public int			MaxRank_1			;
		public int			RewardGem_1			; // 보상 젬
		public int			RewardChallengeMoney_1		; // 보상 테스라

		public bool			RankType_2			;
		public int			MaxRank_2			;
		public int			RewardGem_2			;
		public int			RewardChallengeMoney_2		;

		public bool			RankType_3			;
		public int			MaxRank_3			;
		public int			RewardGem_3			;
		public int			RewardChallengeMoney_3		;

		public bool			RankType_4			;
		public int			MaxRank_4			;
		public int			RewardGem_4			;
		public int			RewardChallengeMoney_4		;

		public bool			RankType_5			;
		public int			MaxRank_5			;
		public int			RewardGem_5			;
		public int			RewardChallengeMoney_5		;

		public bool			RankType_6			;
		public int			MaxRank_6			;
		public int			RewardGem_6			;
		public int			RewardChallengeMoney_6		;

		public bool			RankType_7			;
		public int			MaxRank_7			;
		public int			RewardGem_7			;
		public int			RewardChallengeMoney_7		;

		public bool			RankType_8			;
		public int			MaxRank_8			;
		public int			RewardGem_8			;
		public int			RewardChallengeMoney_8		;
		
		public bool			RankType_9			; // 랭킹,Percent
		public int			MaxRank_9			;
		public int			RewardGem_9			; // 보상 젬
		public int			RewardChallengeMoney_9		; // 보상 테스라
		
		public bool			RankType_10			;
		public int			MaxRank_10			;
		public int			RewardGem_10			;
		public int			RewardChallengeMoney_10		;
		
		public bool			RankType_11			;
		public int			MaxRank_11			;
		public int			RewardGem_11			;
		public int			RewardChallengeMoney_11		;
		
		public bool			RankType_12			;
		public int			MaxRank_12			;
		public int			RewardGem_12			;
		public int			RewardChallengeMoney_12		;
		
		public bool			RankType_13			;
		public int			MaxRank_13			;
		public int			RewardGem_13			;
		public int			RewardChallengeMoney_13		;
		
		public bool			RankType_14			;
		public int			MaxRank_14			;
		public int			RewardGem_14			;
		public int			RewardChallengeMoney_14		;
		
		public bool			RankType_15			;
		public int			MaxRank_15			;
		public int			RewardGem_15			;
		public int			RewardChallengeMoney_15		;
		
		public bool			RankType_16			;
		public int			MaxRank_16			;
		public int			RewardGem_16			;
		public int			RewardChallengeMoney_16		;

		//-------------------------------------------------
		public string		GetDebugString(){
			// Values come out strictly in declaration order, so reordering fields on either side
			// shifts every later column. RewardTime.ToString uses the current culture's date
			// format, so its text differs between machines.
			return	ID.ToString()+","+
					ModeType.ToString()+","+
					RewardDate.ToString()+","+
					RewardTime.ToString()+","+
					RankType_1.ToString()+","+
					MaxRank_1.ToString()+","+
					RewardGem_1.ToString()+","+
					RewardChallengeMoney_1.ToString()+","+
					RankType_2.ToString()+","+
					MaxRank_2.ToString()+","+
					RewardGem_2.ToString()+","+
					RewardChallengeMoney_2.ToString()+","+
					RankType_3.ToString()+","+
					MaxRank_3.ToString()+","+
					RewardGem_3.ToString()+","+
					RewardChallengeMoney_3.ToString()+","+
					RankType_4.ToString()+","+
					MaxRank_4.ToString()+","+
					RewardGem_4.ToString()+","+
					RewardChallengeMoney_4.ToString()+","+
					RankType_5.ToString()+","+
					MaxRank_5.ToString()+","+
					RewardGem_5.ToString()+","+
					RewardChallengeMoney_5.ToString()+","+
					RankType_6.ToString()+","+
					MaxRank_6.ToString()+","+
					RewardGem_6.ToString()+","+
					RewardChallengeMoney_6.ToString()+","+
					RankType_7.ToString()+","+
					MaxRank_7.ToString()+","+
					RewardGem_7.ToString()+","+
					RewardChallengeMoney_7.ToString()+","+
					RankType_8.ToString()+","+
					MaxRank_8.ToString()+","+
					RewardGem_8.ToString()+","+
					RewardChallengeMoney_8.ToString()+","+
					RankType_9.ToString()+","+
					MaxRank_9.ToString()+","+
					RewardGem_9.ToString()+","+
					RewardChallengeMoney_9.ToString()+","+
					RankType_10.ToString()+","+
					MaxRank_10.ToString()+","+
					RewardGem_10.ToString()+","+
					RewardChallengeMoney_10.ToString()+","+
					RankType_11.ToString()+","+
					MaxRank_11.ToString()+","+
					RewardGem_11.ToString()+","+
					RewardChallengeMoney_11.ToString()+","+
					RankType_12.ToString()+","+
					MaxRank_12.ToString()+","+
					RewardGem_12.ToString()+","+
					RewardChallengeMoney_12.ToString()+","+
					RankType_13.ToString()+","+
					MaxRank_13.ToString()+","+
					RewardGem_13.ToString()+","+
					RewardChallengeMoney_13.ToString()+","+
					RankType_14.ToString()+","+
					MaxRank_14.ToString()+","+
					RewardGem_14.ToString()+","+
					RewardChallengeMoney_14.ToString()+","+
					RankType_15.ToString()+","+
					MaxRank_15.ToString()+","+
					RewardGem_15.ToString()+","+
					RewardChallengeMoney_15.ToString()+","+
					RankType_16.ToString()+","+
					MaxRank_16.ToString()+","+
					RewardGem_16.ToString()+","+
					RewardChallengeMoney_16.ToString();
		}
		//-------------------------------------------------
	}
}
