using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_Package {
		public int			ID			;	// 팩키지 상품 ID
		public string		GoodsCode	;	// 상품 코드
		/// <summary>
		/// There are four goods slots, each a type, a subtype and an amount, followed by the limit
		/// and the price.
		/// </summary>
		public GDE_PackageGoodsType	Goods1_Type	;	// 판매 상품 타입#1
		public int			Goods1_SubType	;	// 판매 상품 서브타입#1
		public int			Goods1_Amount	;	// 판매 상품 개수#1
		public GDE_PackageGoodsType	Goods2_Type	;	// 판매 상품 타입#2
		public int			Goods2_SubType	;	// 판매 상품 서브타입#2
		public int			Goods2_Amount	;	// 판매 상품 개수#2
		public GDE_PackageGoodsType	Goods3_Type	;	// 판매 상품 타입#3
		public int			Goods3_SubType	;	// 판매 상품 서브타입#3
		public int			Goods3_Amount	;	// 판매 상품 개수#3
		public GDE_PackageGoodsType	Goods4_Type	;	// 판매 상품 타입#4
		public int			Goods4_SubType	;	// 판매 상품 서브타입#4
		public int			Goods4_Amount	;	// 판매 상품 개수#4
		public int			LimitCount	;		// 구매 제한 횟수 (스텝 구매)
		public GDE_PriceType	SellType	;	// 판매가 화폐
		public int	SellPrice	;				// 판매가

		//-------------------------------------------------
		public string		GetDebugString(){
			// Seventeen columns. GoodsCode must be non-null.
			return	ID.ToString()+","+
					GoodsCode.ToString()+","+
					Goods1_Type.ToString()+","+
					Goods1_SubType.ToString()+","+
					Goods1_Amount.ToString()+","+
					Goods2_Type.ToString()+","+
					Goods2_SubType.ToString()+","+
					Goods2_Amount.ToString()+","+
					Goods3_Type.ToString()+","+
					Goods3_SubType.ToString()+","+
					Goods3_Amount.ToString()+","+
					Goods4_Type.ToString()+","+
					Goods4_SubType.ToString()+","+
					Goods4_Amount.ToString()+","+
					LimitCount.ToString()+","+
					SellType.ToString()+","+
					SellPrice.ToString();
		}
		//-------------------------------------------------
	}
}
