/*
 * Holds a user's request parameters as five strings, built either field by field or by copying
 * another User, and exposed through unchecked get/set properties.
 */
using UnityEngine;

public class User {
	// 請求參數
	private string userType;  
	private string userKey;
	private string userGameSeq;
	private string userPhoneNumber;
	private string userIp;

	/// <summary>
	/// Copies the five string references from user; user must not be null, or reading its fields
	/// throws a NullReferenceException.
	/// </summary>
	public User (User user) {
		this.userType = user.userType;
		this.userKey = user.userKey;
		this.userGameSeq = user.userGameSeq;
		this.userPhoneNumber = user.userPhoneNumber;
		this.userIp = user.userIp;
	}
	
	//請求參數
	public User (string userType, string userKey, string userGameSeq, string userPhoneNumber, string userIp) {
		this.userType = userType;
		this.userKey = userKey;
		this.userGameSeq = userGameSeq;
		this.userPhoneNumber = userPhoneNumber;
		this.userIp = userIp;
	}
	
	public string UserType {
		set {
			this.userType = value;
		}
		
		get {
			return this.userType;  
		}
	}
	
	public string UserKey {
		set {
			this.userKey = value;
		}
		
		get {
			return this.userKey;  
		}
	}

	public string UserGameSeq {
		set {
			this.userGameSeq = value;
		}
		
		get {
			return this.userGameSeq;  
		}
	}
	
	public string UserPhoneNumber {
		set {
			this.userPhoneNumber = value;
		}
		
		get {
			return this.userPhoneNumber;  
		}
	}
	
	public string UserIp {
		set {
			this.userIp = value;
		}
		
		get {
			return this.userIp;  
		}
	}
}
