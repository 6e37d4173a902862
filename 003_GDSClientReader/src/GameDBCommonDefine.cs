using System.Linq;
using System.Runtime.InteropServices;

//============================================================================================
//
// GameDB(Protocol)
//
// 이 파일은 GameDB 와 Server에서도 참조 되는 파일이므로 내부 코드는 지우지 않습니다.
// [Do not remove] Don't put any other source codes !!!!!!!!!!
//
//
//============================================================================================

public class GameDBCommonDefine
{
	//---------------------------------------------------------------
	// 기본 설계
	//---------------------------------------------------------------
	// Mail
	public const int MaxMailItemCount = 5;
	public const int MaxMailInOnePage = 10;
	
	/// <summary>
	/// Starting cursor for descending paging of the sent mailbox: the first page asks for serials
	/// below this value, so it must stay above any serial actually issued.
	/// </summary>
	public const long LastMailSerial = 9000000000000000000L;	// DESC 정렬에서 LastPosition 으로 사용(보낸 메일함에서 사용)

	//---------------------------------------------------------------
	// Ranking
	//---------------------------------------------------------------
	public const int MaxRankCountPerPage	= 20;	// 클라이언트에 보낼 숫자
	/// <summary>
	/// Upper bound on how many ranking entries are kept per list; at 20 per page this is 15 pages.
	/// </summary>
	public const int MaxRankListCount			= 300;
	/// <summary>
	/// 15 matches MaxRankListCount / MaxRankCountPerPage (300 / 20); change the three together.
	/// </summary>
	public const int MaxRankReqIndex			= 15;
	
	//---------------------------------------------------------------
	// Challenge Mode
	//---------------------------------------------------------------
	//structure define
	[StructLayout(LayoutKind.Explicit)]
	public struct ChallengeScoreInfo
	{
		/// <summary>
		/// total_score shares all 8 bytes with the fields below, so writing metaforce_lv, portrait
		/// and score fills its bits and reading total_score returns them packed as one double for
		/// storage or sorting.
		/// </summary>
		[FieldOffset(0)]
		public double		total_score;			//5 combine
		/// <summary>
		/// Bytes 0-1. Keep the offsets from overlapping each other, or one field will overwrite
		/// another.
		/// </summary>
		[FieldOffset(0)]
		public short		metaforce_lv;			//2 current metaforce lv
		/// <summary>
		/// Byte 2. Byte 3 is not used by any field.
		/// </summary>
		[FieldOffset(2)]
		public byte			portrait;				//1 portrait
		/// <summary>
		/// Bytes 4-7, the high half of the double on little-endian, so score dominates any ordering
		/// done on the packed bits.
		/// </summary>
		[FieldOffset(4)]
		public int			score;					//4 score point
	}

	/// <summary>
	/// Four bytes packed into one int so the whole time-attack result travels or sorts as a single
	/// value.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct TimeAttackScore
	{
		/// <summary>
		/// On little-endian, score = time_score + mob_count * 65536 + wave_score * 16777216. For
		/// example time 1200, mobs 50, wave 3 gives 1200 + 3276800 + 50331648 = 53609648.
		/// </summary>
		[FieldOffset(0)]
		public int				score;		//4 Combine
		/// <summary>
		/// Bytes 0-1, the lowest part of score. This is why MaxChallengeTimeAttackTime is
		/// ushort.MaxValue.
		/// </summary>
		[FieldOffset(0)]
		public ushort			time_score;	//2 deadline time
		/// <summary>
		/// Byte 2, so values above 255 cannot be stored. MaxChallengeTimeAttackMobCount (200) stays
		/// inside that.
		/// </summary>
		[FieldOffset(2)]
		public byte				mob_count;	//1 monster count
		/// <summary>
		/// Byte 3, the most significant byte of score, so wave count outweighs mobs and time when
		/// scores are compared as ints.
		/// </summary>
		[FieldOffset(3)]
		public byte				wave_score;	//1 wave
	}
	
	//define
	public const int			DefChallengeDuelLevelPoolInterval = 5;	// 레벨 풀 카운팅 간격
	/// <summary>
	/// Must not exceed 65535, because it is stored in the ushort time_score.
	/// </summary>
	public const int			MaxChallengeTimeAttackTime = 65535;		// 타임어택 시간(ushort.Max) 최대 스테이지는 20분정도 60초x20분 = 1200초 65535참조
	/// <summary>
	/// Stored in the byte wave_score, so it must stay at or below 255.
	/// </summary>
	public const int			MaxChallengeTimeAttackWave = 25;		// 타임어택 웨이브 갯수
	/// <summary>
	/// Stored in the byte mob_count, so it must stay at or below 255.
	/// </summary>
	public const int			MaxChallengeTimeAttackMobCount = 200;	// 타임어택 처치한 몹의 수
	/// <summary>
	/// Not packed into either struct above. 15,000,000 fits in an int.
	/// </summary>
	public const int			MaxChallengeSoloRaidTotalDamage = 15000000;	// 솔로레이드 최대 토탈 딜

	//---------------------------------------------------------------
	// Contents Shop
	//---------------------------------------------------------------
	public const byte			ContentsShopItemCount	= 8;

	//---------------------------------------------------------------
	// Item
	//---------------------------------------------------------------
	public const float			ItemApplyRate						= 0.001f;	// 곱연산에 사용되는 수치

	//---------------------------------------------------------------
	// Item Sub Option
	//---------------------------------------------------------------
	//sub option count는 각 필드에 적힌 값이 하나로 묶어 인게임에서 보는 정보가 된다. ex)공격력1999 3500=> 공격력1999, 추가이동속도
	public const byte			ItemSubOptionDataSize = 3;		//0:주스탯, 1:서브스탯1, 2:서브스탯2
}
