/*
 * Holds one string for each game zone and real region, plus a CDN_ string for each, read from one
 * flat JSON object whose keys are exactly the field names. Parse fills all twenty-four fields in a
 * single pass and must run before any of them are read.
 */
using UnityEngine;
using LitJson;

public class CDN_ServerListFile
{
	public string POLYGON_Dev;
	public string POLYGON_Alpha;
	public string QA_LQA;
	public string QA_Function;
	public string QA_Performance;
    public string IOS_Approval;
	public string REAL_Region_KR;
	public string REAL_Region_GLOBAL;
	public string REAL_Region_CHINA;
	public string REAL_Region_JAPAN;
	public string REAL_Region_ASIA;
	public string REAL_Region_TAIWAN;
	public string CDN_POLYGON_Dev;
	public string CDN_POLYGON_Alpha;
	public string CDN_QA_LQA;
	public string CDN_QA_Function;
	public string CDN_QA_Performance;
	/// <summary>
	/// The field and the JSON key it is read from share this exact spelling, which differs from
	/// IOS_Approval above, so both must be renamed together or the lookup fails.
	/// </summary>
	public string CDN_IOS_Approbal;
	public string CDN_KR;
	public string CDN_GLOBAL;
	public string CDN_CHINA;
	public string CDN_JAPAN;
	public string CDN_ASIA;
	public string CDN_TAIWAN;


	/// <summary>
	/// A missing key or a non-string value makes the LitJson lookup or cast throw, so the file must
	/// carry all twenty-four keys as strings. Fields assigned before the failing key keep their new
	/// values.
	/// </summary>
	public void Parse ( string jsontext)
	{
		JsonData jsonData = JsonMapper.ToObject(jsontext);
		POLYGON_Dev = (string)jsonData["POLYGON_Dev"];
		POLYGON_Alpha = (string)jsonData["POLYGON_Alpha"];
		QA_LQA = (string)jsonData["QA_LQA"];
		QA_Function = (string)jsonData["QA_Function"];
		QA_Performance = (string)jsonData["QA_Performance"];
		IOS_Approval = (string)jsonData["IOS_Approval"];
		REAL_Region_KR = (string)jsonData["REAL_Region_KR"];
		REAL_Region_GLOBAL = (string)jsonData["REAL_Region_GLOBAL"];
		REAL_Region_CHINA = (string)jsonData["REAL_Region_CHINA"];
		REAL_Region_JAPAN = (string)jsonData["REAL_Region_JAPAN"];
		REAL_Region_ASIA = (string)jsonData["REAL_Region_ASIA"];
		REAL_Region_TAIWAN = (string)jsonData["REAL_Region_TAIWAN"];
		CDN_POLYGON_Dev = (string)jsonData["CDN_POLYGON_Dev"];
		CDN_POLYGON_Alpha = (string)jsonData["CDN_POLYGON_Alpha"];
		CDN_QA_LQA = (string)jsonData["CDN_QA_LQA"];
		CDN_QA_Function = (string)jsonData["CDN_QA_Function"];
		CDN_QA_Performance = (string)jsonData["CDN_QA_Performance"];
		CDN_IOS_Approbal = (string)jsonData["CDN_IOS_Approbal"];
		CDN_KR = (string)jsonData["CDN_KR"];
		CDN_GLOBAL = (string)jsonData["CDN_GLOBAL"];
		CDN_CHINA = (string)jsonData["CDN_CHINA"];
		CDN_JAPAN = (string)jsonData["CDN_JAPAN"];
		CDN_ASIA = (string)jsonData["CDN_ASIA"];
		CDN_TAIWAN = (string)jsonData["CDN_TAIWAN"];
	}
}
