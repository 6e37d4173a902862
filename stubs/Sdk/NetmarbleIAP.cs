// Stand-in for the Netmarble S SDK's billing (NetmarbleS.IAP): IAP, IAPSku, IAPResult, Purchase,
// PurchaseData, ConsumeData, RemainData, SkuData, StoreType and the callback delegates. Not
// Netmarble's code.
//
// Billing answers unpaid: the store lists no product, initialize/purchase fail, and there are no
// remaining transactions. Only a test's own code may set it otherwise, with IAP.StandInPaid = true
// and the products in IAP.StandInSkus; then a purchase of a listed product succeeds, stays a
// remaining transaction until consumed, and consumeItems consumes it by transaction id.
//
// Data formats (JSON) this stand-in reads:
// - PurchaseData's productInfo (the server's S2C_InitializePayment.server_response): an object with
//   "productId", "transactionId" and "applicationId" strings.
// - ConsumeData's serverResponse (the server's verify reply): an array whose items are transaction
//   ids, or objects with a "transactionId" string.
// Callbacks arrive on a later frame, through the same queue as the sign-in side's replies.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Facebook.MiniJSON;
using LitJson;

namespace NetmarbleS.IAP
{
	public enum StoreType
	{
		GooglePlay,
	}

	public delegate void OnCreateIAPDelegate(IAPResult result);
	public delegate void OnSkuDelegate(IAPResult result, List<IAPSku> skuList);
	public delegate void OnInitializeDelegate(IAPResult result);
	public delegate void OnPurchaseDelegate(IAPResult result, Purchase purchase);
	public delegate void OnGetRemainTransactionsDeleate(IAPResult result, List<Purchase> purchases);
	public delegate void OnConsumeItemsDelegate(IAPResult result);

	/// <summary>Outcome of a billing call: response 0 is success.</summary>
	public class IAPResult
	{
		internal const int Ok = 0;
		internal const int Unpaid = 1;          // billing answers unpaid
		internal const int NotReady = 2;        // service not started / IAP not created / not initialized
		internal const int BadRequest = 3;      // unknown product, missing id, used transaction id
		internal const int UnknownTransaction = 4;

		private readonly int response;
		private readonly string message;

		internal IAPResult(int response, string message)
		{
			this.response = response;
			this.message = message;
		}

		public bool isSuccess()
		{
			return response == Ok;
		}

		public int getResponse()
		{
			return response;
		}

		public string getMessage()
		{
			return message;
		}

		public override string ToString()
		{
			return "[IAPResult] response(" + response + "), message(" + message + ")";
		}
	}

	/// <summary>A product as the store lists it.</summary>
	public class IAPSku
	{
		public const string SKU_SOURCE_STORE = "store";

		private readonly string productId, marketId, amount, currencyCd, currencySymbol, dispAmount, dispName, dispNote;

		/// <summary>For tests filling IAP.StandInSkus. amount is the display price, e.g. "1,200".</summary>
		public IAPSku(string productId, string marketId, string amount, string currencyCd, string currencySymbol,
			string dispAmount, string dispName, string dispNote)
		{
			this.productId = productId;
			this.marketId = marketId;
			this.amount = amount;
			this.currencyCd = currencyCd;
			this.currencySymbol = currencySymbol;
			this.dispAmount = dispAmount;
			this.dispName = dispName;
			this.dispNote = dispNote;
		}

		public string getProductId() { return productId; }
		public string getMarketId() { return marketId; }
		public string getAmount() { return amount; }
		public string getCurrencyCd() { return currencyCd; }
		public string getCurrencySymbol() { return currencySymbol; }
		public string getDispAmount() { return dispAmount; }
		public string getDispName() { return dispName; }
		public string getDispNote() { return dispNote; }
	}

	/// <summary>The request for a product list.</summary>
	public class SkuData
	{
		private readonly string gameCode;
		private string source = IAPSku.SKU_SOURCE_STORE;

		public SkuData(string gameCode)
		{
			this.gameCode = gameCode;
		}

		public void setSource(string source)
		{
			this.source = source;
		}

		public string toJSONString()
		{
			Dictionary<string, object> data = new Dictionary<string, object>();
			data["gameCode"] = gameCode;
			data["source"] = source;
			return Json.Serialize(data);
		}
	}

	/// <summary>What is about to be bought: the player, and the product the server started paying for.</summary>
	public class PurchaseData
	{
		private readonly string playerId, userType, productId, transactionId, applicationId;

		/// <param name="productInfo">JSON object with productId, transactionId and applicationId.</param>
		public PurchaseData(string playerId, string userType, string productInfo)
		{
			this.playerId = playerId;
			this.userType = userType;
			Dictionary<string, object> info = Json.Deserialize(productInfo) as Dictionary<string, object>;
			productId = IAP.Text(info, "productId");
			transactionId = IAP.Text(info, "transactionId");
			applicationId = IAP.Text(info, "applicationId");
		}

		public string getApplicationId() { return applicationId; }
		public string getTransactionId() { return transactionId; }

		public string toJSONString()
		{
			Dictionary<string, object> data = new Dictionary<string, object>();
			data["playerId"] = playerId;
			data["userType"] = userType;
			data["productId"] = productId;
			data["transactionId"] = transactionId;
			data["applicationId"] = applicationId;
			return Json.Serialize(data);
		}
	}

	/// <summary>A completed store purchase.</summary>
	public class Purchase
	{
		private readonly string storeType, applicationId, productId, transactionId, orderId;
		private readonly long purchaseTime;

		internal Purchase(string storeType, string applicationId, string productId, string transactionId, string orderId, long purchaseTime)
		{
			this.storeType = storeType;
			this.applicationId = applicationId;
			this.productId = productId;
			this.transactionId = transactionId;
			this.orderId = orderId;
			this.purchaseTime = purchaseTime;
		}

		internal string TransactionId { get { return transactionId; } }

		public string getStoreType() { return storeType; }
		public string getApplicationId() { return applicationId; }
		public string getProductId() { return productId; }

		/// <summary>Writes the purchase as one JSON object.</summary>
		public void toJSONWriter(ref JsonWriter writer)
		{
			writer.WriteObjectStart();
			writer.WritePropertyName("storeType");
			writer.Write(storeType);
			writer.WritePropertyName("applicationId");
			writer.Write(applicationId);
			writer.WritePropertyName("productId");
			writer.Write(productId);
			writer.WritePropertyName("transactionId");
			writer.Write(transactionId);
			writer.WritePropertyName("orderId");
			writer.Write(orderId);
			writer.WritePropertyName("purchaseTime");
			writer.Write(purchaseTime);
			writer.WriteObjectEnd();
		}

		public string toJSONString()
		{
			StringBuilder text = new StringBuilder();
			JsonWriter writer = new JsonWriter(text);
			toJSONWriter(ref writer);
			return text.ToString();
		}
	}

	/// <summary>The purchases still to be delivered.</summary>
	public class RemainData
	{
		private readonly List<Purchase> purchases;

		public RemainData(List<Purchase> purchases)
		{
			this.purchases = purchases != null ? new List<Purchase>(purchases) : new List<Purchase>();
		}

		public List<Purchase> getRemainData()
		{
			return purchases;
		}
	}

	/// <summary>The transactions the server says were delivered, to be consumed.</summary>
	public class ConsumeData
	{
		private readonly List<string> transactionIds = new List<string>();

		/// <param name="isPurchase">true after a purchase, false for remaining transactions or coupons.</param>
		/// <param name="serverResponse">JSON array of transaction ids or objects with "transactionId".</param>
		public ConsumeData(bool isPurchase, string serverResponse)
		{
			List<object> items = Json.Deserialize(serverResponse) as List<object>;
			if (items == null)
				return;
			foreach (object item in items)
			{
				string id = item as string ?? IAP.Text(item as Dictionary<string, object>, "transactionId");
				if (!string.IsNullOrEmpty(id))
					transactionIds.Add(id);
			}
		}

		public List<string> getConsumeData()
		{
			return transactionIds;
		}
	}

	/// <summary>The billing service.</summary>
	public static class IAP
	{
		/// <summary>Billing switch for tests only: false (the default) answers unpaid.</summary>
		public static bool StandInPaid;

		/// <summary>The products the store lists while StandInPaid is true. Tests fill it.</summary>
		public static readonly List<IAPSku> StandInSkus = new List<IAPSku>();

		private static string sSkuZone;
		private static bool sStarted;
		private static bool sCreated;
		private static StoreType sStoreType;
		private static string sGameCode;
		private static string sApplicationId;
		private static int sOrderCount;
		private static readonly List<Purchase> sUnconsumed = new List<Purchase>();
		private static readonly HashSet<string> sUsedTransactions = new HashSet<string>();

		public static void setSkuZone(string zone)
		{
			sSkuZone = zone;
		}

		/// <summary>Must come before createIAP, with the same store type.</summary>
		public static void startupSkuService(StoreType storeType, string gameCode)
		{
			sStoreType = storeType;
			sGameCode = gameCode;
			sStarted = true;
		}

		/// <summary>false (and no callback) if the service was not started for this store type.</summary>
		public static bool createIAP(StoreType storeType, bool option, OnCreateIAPDelegate callback)
		{
			if (!sStarted || storeType != sStoreType)
				return false;
			sCreated = true;
			IAPResult result = Ok("IAP created for " + storeType + ", game " + sGameCode + ", sku zone " + sSkuZone);
			if (callback != null)
				NMUnityController.Post(delegate { callback(result); });
			return true;
		}

		public static void skuList(string skuData, OnSkuDelegate callback)
		{
			List<IAPSku> skus = new List<IAPSku>();
			IAPResult result;
			if (!sCreated)
				result = new IAPResult(IAPResult.NotReady, "IAP not created");
			else if (!StandInPaid)
				result = Ok("no products: billing is unpaid");
			else
			{
				skus.AddRange(StandInSkus);
				result = Ok(skus.Count + " products");
			}
			if (callback != null)
				NMUnityController.Post(delegate { callback(result, skus); });
		}

		public static void initialize(string applicationId, OnInitializeDelegate callback)
		{
			IAPResult result;
			if (!sCreated)
				result = new IAPResult(IAPResult.NotReady, "IAP not created");
			else if (!StandInPaid)
				result = new IAPResult(IAPResult.Unpaid, "billing is unpaid");
			else if (string.IsNullOrEmpty(applicationId))
				result = new IAPResult(IAPResult.BadRequest, "no application id");
			else
			{
				sApplicationId = applicationId;
				result = Ok("initialized for " + applicationId);
			}
			if (callback != null)
				NMUnityController.Post(delegate { callback(result); });
		}

		/// <param name="purchaseData">PurchaseData.toJSONString().</param>
		public static void purchase(string purchaseData, string transactionId, OnPurchaseDelegate callback)
		{
			Dictionary<string, object> data = Json.Deserialize(purchaseData) as Dictionary<string, object>;
			string productId = Text(data, "productId");
			string applicationId = Text(data, "applicationId");
			Purchase bought = null;
			IAPResult result;
			if (!StandInPaid)
				result = new IAPResult(IAPResult.Unpaid, "billing is unpaid");
			else if (sApplicationId == null || applicationId != sApplicationId)
				result = new IAPResult(IAPResult.NotReady, "not initialized for application " + applicationId);
			else if (Listed(productId) == null)
				result = new IAPResult(IAPResult.BadRequest, "product not listed: " + productId);
			else if (string.IsNullOrEmpty(transactionId) || sUsedTransactions.Contains(transactionId))
				result = new IAPResult(IAPResult.BadRequest, "missing or used transaction id: " + transactionId);
			else
			{
				sUsedTransactions.Add(transactionId);
				sOrderCount++;
				bought = new Purchase(sStoreType.ToString(), applicationId, Listed(productId).getProductId(), transactionId,
					"order-" + sOrderCount.ToString(CultureInfo.InvariantCulture), DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
				sUnconsumed.Add(bought);
				result = Ok("purchased " + productId);
			}
			if (callback != null)
				NMUnityController.Post(delegate { callback(result, bought); });
		}

		/// <summary>The purchases not consumed yet (none unless a test made the store paid).</summary>
		public static void getRemainTransactions(OnGetRemainTransactionsDeleate callback)
		{
			List<Purchase> remain = new List<Purchase>(sUnconsumed);
			IAPResult result = sCreated ? Ok(remain.Count + " remaining") : new IAPResult(IAPResult.NotReady, "IAP not created");
			if (callback != null)
				NMUnityController.Post(delegate { callback(result, remain); });
		}

		/// <summary>Consumes all the given transactions, or none if one of them is not a remaining purchase.</summary>
		public static void consumeItems(List<string> transactionIds, OnConsumeItemsDelegate callback)
		{
			IAPResult result = null;
			if (!sCreated)
				result = new IAPResult(IAPResult.NotReady, "IAP not created");
			else
			{
				foreach (string id in transactionIds)
				{
					if (sUnconsumed.Find(p => p.TransactionId == id) == null)
					{
						result = new IAPResult(IAPResult.UnknownTransaction, "no remaining purchase with transaction id " + id);
						break;
					}
				}
				if (result == null)
				{
					sUnconsumed.RemoveAll(p => transactionIds.Contains(p.TransactionId));
					result = Ok("consumed " + transactionIds.Count);
				}
			}
			if (callback != null)
				NMUnityController.Post(delegate { callback(result); });
		}

		private static IAPResult Ok(string message)
		{
			return new IAPResult(IAPResult.Ok, message);
		}

		private static IAPSku Listed(string productId)
		{
			return StandInSkus.Find(s => string.Compare(s.getProductId(), productId, StringComparison.OrdinalIgnoreCase) == 0);
		}

		internal static string Text(Dictionary<string, object> data, string key)
		{
			object value;
			return data != null && data.TryGetValue(key, out value) && value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : string.Empty;
		}
	}
}
