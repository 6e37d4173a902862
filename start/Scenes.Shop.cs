// The start's prefabs for the contents shops and the special offer, and the shop's costume tab: the challenge and Train Center
// shop windows (their point label and a row of item cells, each an open and a sold-out face) and the
// special offer window (its item slots and the buy/sold buttons). Registered after the rest
// (Prefabs.Register), so these win.
using System;
using UnityEngine;
using static Start.Prefabs;

namespace Start
{
	static class ShopPrefabs
	{
		const int Cells = 6, OfferSlots = 3;

		public static void Register()
		{
			StandIn.RegisterPrefab("Program/UI/Lobby/Challenge_ShopPrefab", () =>
			{
				var root = new GameObject("Challenge_ShopPrefab", typeof(UI_Window_ChallengeShop));
				var w = root.GetComponent<UI_Window_ChallengeShop>();
				w.PointValue = Label(root, "PointValue");
				w.labelResetTime = Label(root, "labelResetTime");
				w.labelResetCost = Label(root, "labelResetCost");
				w.ItemList = ShopCells(root);
				return root;
			});
			StandIn.RegisterPrefab("Program/UI/Lobby/Window_TrainCenter_Shop", () =>
			{
				var root = new GameObject("Window_TrainCenter_Shop", typeof(UI_Window_TrainCenter_Shop));
				var w = root.GetComponent<UI_Window_TrainCenter_Shop>();
				w.PointValue = Label(root, "PointValue");
				w.ItemList = ShopCells(root);
				return root;
			});
			StandIn.RegisterPrefab("Program/UI/Lobby/Window_SpecialOffer", () =>
			{
				var root = new GameObject("Window_SpecialOffer", typeof(UI_Window_SpecialOffer));
				var w = root.GetComponent<UI_Window_SpecialOffer>();
				Set(w, "labelTime", Label(root, "labelTime"));
				var slots = new UI_SpecialOfferItem[OfferSlots];
				for (int i = 0; i < slots.Length; i++)
				{
					string path = "Offers/Offer_" + i;
					slots[i] = Add(root, path, false, typeof(UI_SpecialOfferItem)).GetComponent<UI_SpecialOfferItem>();
					Set(slots[i], "_itemIcon", Add(root, path + "/Icon", true, typeof(UI_ItemIcon)).GetComponent<UI_ItemIcon>());
					Set(slots[i], "_labelStack", Label(root, path + "/Stack"));
					Set(slots[i], "_labelItemName", Label(root, path + "/Name"));
				}
				Set(w, "offerItem", slots);
				Set(w, "objBuyButton", Add(root, "BuyButton", true, typeof(BoxCollider)));
				Set(w, "objSoldButton", Add(root, "SoldButton", false));
				return root;
			});
			// A shop's item cell: its price on the normal face, or on the sale face beside the price
			// before the sale (shown for a sale tag).
			StandIn.RegisterPrefab("Program/UI/Lobby/Shop_Cell", () =>
			{
				var cell = new GameObject("Shop_Cell", typeof(UI_Window_Shop_Cell));
				var c = cell.GetComponent<UI_Window_Shop_Cell>();
				c.NonSaleObject = Add(cell, "NonSale", true);
				c.SaleObject = Add(cell, "Sale", false);
				c.Price = new[] { Label(cell, "NonSale/Price"), Label(cell, "Sale/Price") };
				c.Sale_Price = Label(cell, "Sale/Sale_Price");
				return cell;
			});
			// The in-combat shop (the gems' tab only): its grid of item cells and its confirm popup, which
			// belongs to no lobby shop.
			StandIn.LeaveUnset(typeof(UI_Window_Shop_PopUp), "ShopMain");
			StandIn.RegisterPrefab("Program/UI/Combat/Window_InGameShopPrefab", () =>
			{
				var root = new GameObject("Window_InGameShopPrefab", typeof(UI_Window_InGameShop));
				var w = root.GetComponent<UI_Window_InGameShop>();
				w.Tabs = new UI_Window_Shop_Tab[0];
				w.ShopParentGrid = new[] { Add(root, "ScrollView/Grid", true, typeof(UIGrid)) };
				w.ShopSlotPrefab = Resources.Load<GameObject>("Program/UI/Lobby/Shop_Cell");
				w.PopUp = Add(root, "PopUp", false, typeof(UI_Window_Shop_PopUp)).GetComponent<UI_Window_Shop_PopUp>();
				return root;
			});
		}

		// The shop's costume tab: a cell per hero class, which takes the player to the bag's costume shop.
		public static void CostumeTab(GameObject root, UI_Window_Shop shop)
		{
			shop.uiCostumeShop = Add(root, "CostumeTab", false, typeof(UI_Window_Shop_Costume)).GetComponent<UI_Window_Shop_Costume>();
			var classes = new[] { GDE_ClassType.GDE_Class_Striker, GDE_ClassType.GDE_Class_Shooter, GDE_ClassType.GDE_Class_Giantic };
			var cells = new UI_Window_Shop_Costume_Cell[classes.Length];
			for (int i = 0; i < cells.Length; i++)
			{
				string path = "CostumeTab/Cell_" + classes[i].ToString().Substring("GDE_Class_".Length);
				cells[i] = Add(root, path, true, typeof(UI_Window_Shop_Costume_Cell)).GetComponent<UI_Window_Shop_Costume_Cell>();
				Set(cells[i], "classType", classes[i]);
				cells[i].goOn = Add(root, path + "/On", true);
				cells[i].goLock = Add(root, path + "/Lock", false);
			}
			Set(shop.uiCostumeShop, "costumeCells", cells);
		}

		static UILabel Label(GameObject root, string path)
		{
			return Add(root, path, true, typeof(UILabel)).GetComponent<UILabel>();
		}

		// A contents shop's cells (Item_<i>), hidden until the shop's list fills them.
		static UI_Challenge_Shop_Cell[] ShopCells(GameObject root)
		{
			var cells = new UI_Challenge_Shop_Cell[Cells];
			for (int i = 0; i < cells.Length; i++)
			{
				string path = "Items/Item_" + i;
				cells[i] = Add(root, path, true, typeof(UI_Challenge_Shop_Cell)).GetComponent<UI_Challenge_Shop_Cell>();
				cells[i].OpenCell = Face(root, path + "/Open");
				cells[i].SoldCell = Face(root, path + "/Sold");
			}
			return cells;
		}

		static UI_Challenge_Shop_CommonCell Face(GameObject root, string path)
		{
			var face = Add(root, path, false, typeof(UI_Challenge_Shop_CommonCell)).GetComponent<UI_Challenge_Shop_CommonCell>();
			Set(face, "_labelStack", Label(root, path + "/Stack"));
			Set(face, "_labelChallengePoint", Label(root, path + "/Price"));
			Set(face, "_labelItemName", Label(root, path + "/Name"));
			Set(face, "_ItemIcon", Add(root, path + "/Icon", true, typeof(UI_ItemIcon)).GetComponent<UI_ItemIcon>());
			return face;
		}
	}
}
