/*
 * Stores one shop item row: shop, category, goods, price and tag enums, item and loot IDs, two
 * prices, an Act range, two flags and display strings. GetDebugString joins all nineteen values
 * with commas in declaration order.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_Shop {
		public int			ID			;
		public GDE_ShopType	ShopType	;
		public GDE_ShopCategory	Category_Type	;
		public GDE_GoodsType	Goods_Type	;
		public string		    Name_ID		;
		public int			EtcActID	;	// 잡다한 행위의 Act. GDE_ShopEtcType을 확인.
		public int			Item_ID		;	// 능력치-2500,스킬-5500,장비-30000,성장 재료-70000
		public int			Count		;
		public int			BonusLootID	;
		public GDE_PriceType	Price_Type	;
		public int			Price		;
		public int			Price_Sale	;	// 판매 가격
		public int			ActMin		;	// 보여지는 최소 Act
		public int			ActMax		;	// 보여지는 최대 Act
		public GDE_ShopTagType	Tag_Type	;
		public bool			Visible		;
		public bool			ShineEffect	;	// 남은 판매량 표시
		public string		Icon		;
		public string		Description	;

		//-------------------------------------------------
		public string		GetDebugString(){
			// Name_ID, Icon and Description are strings called with ToString directly, so a null
			// one throws NullReferenceException. Visible and ShineEffect print as True or False,
			// and the five enums print as member names.
			return	ID.ToString()+","+
					ShopType.ToString()+","+
					Category_Type.ToString()+","+
					Goods_Type.ToString()+","+
					Name_ID.ToString()+","+
					EtcActID.ToString()+","+
					Item_ID.ToString()+","+
					Count.ToString()+","+
					BonusLootID.ToString()+","+
					Price_Type.ToString()+","+
					Price.ToString()+","+
					Price_Sale.ToString()+","+
					ActMin.ToString()+","+
					ActMax.ToString()+","+
					Tag_Type.ToString()+","+
					Visible.ToString()+","+
					ShineEffect.ToString()+","+
					Icon.ToString()+","+
					Description.ToString();
		}
		//-------------------------------------------------
	}
}
