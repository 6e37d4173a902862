/*
 * Turns asset paths and names into an asset bundle name plus an asset name, then loads them
 * through BundlesManager.instance.Load. Bundle names are lowercased before the call, while asset
 * names keep their case. Some loaders keep the file extension (Path.GetFileName) and others strip
 * it (GetFileNameWithoutExtension). Most loaders pass a failed lookup back as null unchanged. The
 * game-data loaders add their own handling: a Resources fallback for raw bytes, an error popup for
 * stage data, or a log line.
 */
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Bundle에서 데이터를 가져옴
/// </summary>
public class DataLoadManager : MonoSingleton<DataLoadManager> 
{
	private string m_BaseBundleResPath = "BundleResources";

	public GameObject LoadMonster(string strModelPrefab)
    {
		// The first three characters must be digits: Substring throws when the string is shorter,
		// and Convert.ToInt32 throws when they are not a number.
		string strMonstersGroup = strModelPrefab.Substring(0, 3);
		// Monsters are grouped ten ids per bundle. Example: "123..." gives 123 / 10 = 12,
		// formatted "12", bundle "monster12"; "045..." gives 4, formatted "04".
		string strMonstersGroupFolder = string.Format("{0:00}", Convert.ToInt32(strMonstersGroup) / 10);
		string strModelPath = Path.GetFileName(strModelPrefab);
		string strAssetName = ("Monster" + strMonstersGroupFolder).ToLower();

		return BundlesManager.instance.Load<GameObject>(strAssetName, strModelPath);
    }

	public GameObject LoadPlayer(string strModelPrefab)
	{
		string strModelPath = Path.GetFileName(strModelPrefab);

		// Each player model has its own bundle, named after its lowercased file name with the
		// extension included.
		return BundlesManager.instance.Load<GameObject>(strModelPath.ToLower(), strModelPath);
	}

	public TextAsset LoadPlayerInfo(string strTextAsset, string strExt = ".txt")
	{
		string strModelPath = Path.GetFileName(strTextAsset);

		// The bundle is fixed, and only the file name part of the given path is used as the asset
		// name.
		return BundlesManager.instance.Load<TextAsset>("PlayerInfo".ToLower(), strModelPath);
	}

	public GameObject LoadPlayerItem(string strModelPrefab, GDE_ClassType type, PlayerEquipment.EquipPart equip)
	{
		string strBundleName = string.Empty;
		// Any class type not listed leaves the bundle name empty, and the method returns null
		// without loading anything.
		switch (type)
		{
			case GDE_ClassType.GDE_Class_Striker:
				{
					strBundleName = "StrikerItem";
				}
				break;
			case GDE_ClassType.GDE_Class_Giantic:
				{
					strBundleName = "HeavySwordItem";
				}
				break;
			case GDE_ClassType.GDE_Class_Shooter:
				{
					strBundleName = "DualGunnerItem";
				}
				break;
		}

		if(!string.IsNullOrEmpty(strBundleName))
		{
			string strModelPath = Path.GetFileName(strModelPrefab);
			string strAssetName = strBundleName.ToLower();

			return BundlesManager.instance.Load<GameObject>(strAssetName, strModelPath);
		}

		return null;
	}

	public GameObject LoadEffectGameObject(string strPrefab)
	{
		string strPrefabName = Path.GetFileName(strPrefab);
		string strAssetName = "EffectGameObject".ToLower();

		return BundlesManager.instance.Load<GameObject>(strAssetName, strPrefabName);
	}

    public GameObject LoadEnvObject(string strModelPrefab)
    {
		string strModelPath = Path.GetFileName(strModelPrefab);
		string strAssetName = "EnvObject".ToLower();

		return BundlesManager.instance.Load<GameObject>(strAssetName, strModelPath);
    }

	public Font LoadFont(string FontName)
	{
		string strFontRealName = Path.GetFileNameWithoutExtension(FontName);
		string strAssetName = "Fonts".ToLower();

		return BundlesManager.instance.Load<Font>(strAssetName, strFontRealName);
	}

	public GameObject LoadUIAtlas(string AtlasName)
    {
		string strAtlasRealName = Path.GetFileNameWithoutExtension(AtlasName);
		string strAssetName = "UIAtlas".ToLower();

		return BundlesManager.instance.Load<GameObject>(strAssetName, strAtlasRealName);
    }

    public Texture LoadUITexture(string texname)
    {
		string strTextureName = Path.GetFileNameWithoutExtension(texname);
		string strAssetName = "UITexture".ToLower();

		return BundlesManager.instance.Load<Texture>(strAssetName, strTextureName);
	}

	public GameObject LoadUIModel( string strPrefab )
	{
		string strModelPath = Path.GetFileNameWithoutExtension( strPrefab );
		string strAssetName = "UIModel".ToLower();

		return BundlesManager.instance.Load<GameObject>( strAssetName, strModelPath );
	}
		
	public GameObject LoadCutScene(int _chapter, string _sequenceObjName)
	{
		string chapterName = null;

		// Chapter 100 maps to the intro bundle, and any other value is used as its number.
		// Example: 3 gives "cutscene_chapter_3", and 100 gives "cutscene_chapter_intro" after
		// lowercasing.
		switch (_chapter)
		{
			case 100:
				chapterName = "Intro";
				break;
			default:
				chapterName = string.Format("{0}", _chapter);
				break;
		}

		string assetName = string.Format("cutscene_chapter_{0}", chapterName);

		GameObject loadSequenceObj = BundlesManager.instance.Load<GameObject>(assetName.ToLower(), _sequenceObjName);

		// Logs both outcomes; on failure the caller still receives null.
		Debug.Log(string.Format("CutScene Load is {0} / BundleName : {1} / ObjName : {2}"
			, loadSequenceObj == null ? "Failed" : "Successed"
			, assetName
			, _sequenceObjName));
		
		return loadSequenceObj;
	}

	public GameObject LoadCutSceneActor(string name, string level)
	{
		// Example: level "2" gives bundle "cutscene_2_actors" after lowercasing, and name is used
		// unchanged as the asset name.
		string strBundleName = string.Format("Cutscene_{0}_Actors", level);

		GameObject loadSequenceObj = BundlesManager.instance.Load<GameObject>(strBundleName.ToLower(), name);

		Debug.Log(string.Format("CutSceneActor Load is {0} / BundleName : {1} / ObjName : {2}"
			, loadSequenceObj == null ? "Failed" : "Successed"
			, strBundleName
			, name));

		return loadSequenceObj;
	}

	public GameObject LoadCreateCharacterSceneRoot(string name)
	{
		// The extensionless name serves twice: lowercased as the bundle name, and as-is as the
		// asset name.
		string strModelPath = Path.GetFileNameWithoutExtension(name);
		string strAssetName = strModelPath.ToLower();

		return BundlesManager.instance.Load<GameObject>(strAssetName, strModelPath);
	}

	public AudioClip LoadVoice(UI_AccountInfo_Language.LanguageCode language, string clipName)
	{
		// Null, empty and the literal "None" mean no clip, and return null without touching
		// bundles.
		if (clipName == null || clipName == string.Empty || clipName == "None")
			return null;

		// The bundle name embeds the enum member name of the language, lowercased.
		string strAssetName = string.Format("Voice_{0}_Country", language.ToString()).ToLower();
		AudioClip loadVoice = BundlesManager.instance.Load<AudioClip>(strAssetName, clipName);
		
		return loadVoice;
	}

	public AudioClip LoadVoice_CrrLanguage(string clipName)
	{
		// Delegates with the language currently stored by LocalDataManager.
		return instance.LoadVoice(LocalDataManager.instance.Language_Get(), clipName);
	}

	public byte[] LoadGameData_Bytes(string bytesName)
	{
		if (bytesName == null || bytesName == string.Empty || bytesName == "None")
			return null;

		TextAsset data = null;
		string strAssetName = "GameBytes";

		// Tries the bundle first; on a miss it logs and falls back to a TextAsset under Resources
		// at GameData/GameBytes.
		data = BundlesManager.instance.Load<TextAsset>(strAssetName.ToLower(), bytesName);

		if(data != null)
			return data.bytes;

		Debug.Log(string.Format("GameBytes Bundle is Not Found : {0}", bytesName));
		data = Resources.Load<TextAsset>(string.Format("GameData/GameBytes/{0}", bytesName));

		if (data != null)
			return data.bytes;

		return null;
	}

	public TextAsset LoadGameData_MonsterSpawnInfo(string dataName)
	{
		if (dataName == null || dataName == string.Empty || dataName == "None")
			return null;

		TextAsset data = null;
		string strAssetName = "MonsterSpawnInfo";

		data = BundlesManager.instance.Load<TextAsset>(strAssetName.ToLower(), dataName);
		if (data == null)
		{
			// All three popup callbacks are UI_Manager.instance.Reset. The method still returns
			// null, so callers must check the result.
			UI_Manager.instance.SetPopUpInfo(Localization.Get("TITLE_STAGE_LOADERROR"), Localization.Get("DESC_STAGE_LOADERROR"), UI_Window_PopUp.EPopUpBtn.OneBtn, UI_Manager.instance.Reset, UI_Manager.instance.Reset, UI_Manager.instance.Reset);
		}

		return data;
	}

	public TextAsset LoadGameData_MonsterBrain(string dataName)
	{
		if (dataName == null || dataName == string.Empty || dataName == "None")
			return null;

		TextAsset data = null;
		string strAssetName = "MonsterBrain";

		data = BundlesManager.instance.Load<TextAsset>(strAssetName.ToLower(), dataName);
		if (data == null)
		{
			UI_Manager.instance.SetPopUpInfo(Localization.Get("TITLE_STAGE_LOADERROR"), Localization.Get("DESC_STAGE_LOADERROR"), UI_Window_PopUp.EPopUpBtn.OneBtn, UI_Manager.instance.Reset, UI_Manager.instance.Reset, UI_Manager.instance.Reset);
		}

		return data;
	}

	public GameObject LoadGameData_PackageWindow(string packageName)
	{
		if (packageName == null || packageName == string.Empty || packageName == "None")
			return null;

		GameObject data = null;
		string strAssetName = "PackageWindow";

		data = BundlesManager.instance.Load<GameObject>(strAssetName.ToLower(), packageName);

		if (data == null)
		{
			// Only logs; the null result is still returned to the caller.
			Debug.LogError(string.Format("Not Found Pacakge Window : {0}", packageName));
		}

		return data;
	}
}
