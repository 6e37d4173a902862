/*
 * Reads a client configuration JSON object into public string fields, one field for each top-level
 * key, and every field stays null until Parse has run.
 */
using UnityEngine;
using LitJson;

public class CDN_ClientConfigFile
{
	public string market;
	public string gameZone;
	public string netmarbleSZone;
	public string coupon_yn;
	public string customerSupport_yn;
	public string notice_yn;
	public string noticeMessage;
	public string customConfig;
	public string marketUrl;
    public string dataVersion;
	public string webEvent_yn;

    /// <summary>
    /// Each of the eleven keys is looked up by its literal name and cast to string through LitJson.
    /// A missing key, or a value that is not a JSON string, makes Parse throw partway through, and
    /// any fields already assigned keep their new values.
    /// </summary>
    public void Parse ( string jsontext )
    {
		JsonData jsonData = JsonMapper.ToObject(jsontext);
		market = (string)jsonData["market"];
		gameZone = (string)jsonData["gameZone"];
		netmarbleSZone = (string)jsonData["netmarbleSZone"];
		coupon_yn = (string)jsonData["coupon_yn"];
		customerSupport_yn = (string)jsonData["customerSupport_yn"];
		notice_yn = (string)jsonData["notice_yn"];
		noticeMessage = (string)jsonData["noticeMessage"];
		customConfig = (string)jsonData["customConfig"];
		marketUrl = (string)jsonData["marketUrl"];
        dataVersion = (string)jsonData["dataVersion"];
		webEvent_yn = (string)jsonData["webEvent_yn"];
    }

}
