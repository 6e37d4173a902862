/*
 * Holds the request parameters of a purchase as plain strings, set by the constructor or through
 * matching get/set properties. Every field starts as the empty string. The constructor fills five
 * fields, so VerifyType and Purchases stay empty until their setters are called. Setters store
 * values unchanged with no checks, so null can be assigned.
 */
using UnityEngine;

public class Regist {
	//請求參數
	private string productId = string.Empty;
	private string purchaseType = string.Empty;
	private string giftFlag = string.Empty;
	private string countryCode = string.Empty;
	private string languageCode = string.Empty;
	private string verifyType = string.Empty;
	private string purchases = string.Empty;
	
	/// <summary>
	/// Passing null for any argument replaces that field's empty-string default with null.
	/// </summary>
	public Regist(string productId, string purchaseType, string giftFlag, string countryCode, string languageCode) {
		this.productId = productId;
		this.purchaseType = purchaseType;
		this.giftFlag = giftFlag;
		this.countryCode = countryCode;
		this.languageCode = languageCode;
	}

	public string ProductId {
		set {
			this.productId = value;
		}
		
		get {
			return this.productId;  
		}
	}

	public string PurchaseType { 
		set {
			this.purchaseType = value;
		}
		
		get {
			return this.purchaseType;  
		}
	}

	public string GiftFlag {
		set {                                         
			this.giftFlag = value;
		}
		
		get {
			return this.giftFlag;  
		}
	}

	public string CountryCode {
		set {
			this.countryCode = value;
		}
		
		get {
			return this.countryCode;  
		}
	}
	
	public string LanguageCode {
		set {
			this.languageCode = value;
		}
		
		get {
			return this.languageCode;  
		}
	}

	public string Purchases {
		set {                                         
			this.purchases = value;
		}
		
		get {
			return this.purchases;  
		}
	}	
	
	public string VerifyType {
		set {
			this.verifyType = value;
		}
		
		get {
			return this.verifyType;  
		}
	}	
}
