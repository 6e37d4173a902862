/*
 * Registers two console cheats that take one string argument. PutItem builds a C2S_Cheat
 * create-item request from an asset type, an item ID and an optional count, and sends it to the
 * server. TestStageBossDrop does not touch the network: it looks up stage boss drop sets in
 * GameDB, rolls them many times through one shared BossDrop and logs how often each item dropped.
 * Input that is missing or malformed returns early without any message.
 */
using UnityEngine;
using System.Collections.Generic;
public class CheatItem : CheatBase
{
    /// <summary>
    /// A single BossDrop instance is reused for every roll in TestStageBossDrop.
    /// </summary>
    BossDrop DropBoss = new BossDrop();
	private void Start ()
    {
        AddCommand(new DevConsole.Command.OneStringArg(PutItem));
        AddCommand(new DevConsole.Command.OneStringArg(TestStageBossDrop));
    }
    void PutItem(string sValue)
    {
        string[] sParams = GetParams(sValue);
       
        // At least a type and an item ID are needed; the count is optional.
        if (null == sParams || sParams.Length <2)
            return;

        // Enum.Parse accepts a member name or a number, and throws on text that is neither. A
        // number such as "999" parses even though no member has that value, and IsDefined then
        // rejects it.
        Mist.Common.GameAssetType type = (Mist.Common.GameAssetType)System.Enum.Parse(typeof(Mist.Common.GameAssetType), sParams[0]);
        if (!System.Enum.IsDefined(typeof(Mist.Common.GameAssetType), type))
            return;

        int iItemID = 0;
        int getCount = 0;
        if(!int.TryParse(sParams[1], out iItemID))
            return;

        // A third parameter is optional, but when present it must be an integer; if it is absent
        // getCount stays 0.
        if (sParams.Length >= 3 && !int.TryParse(sParams[2], out getCount))
            return;

        // With the network off, the command is parsed and then does nothing.
        if (ClientNetworkManager.GetInstance().UseNetwork)
        {
            Mist.Common.C2S_Cheat rcheat = new Mist.Common.C2S_Cheat();
            rcheat.cheat_type = Mist.Common.EnumCheatType.eCreateItem;
            rcheat.param1 = (int)type;
            rcheat.param2 = iItemID;
            rcheat.param3 = getCount;
            ClientNetworkManager.GetInstance().GetSender().SenderToGC(rcheat);
        }
    }
    void TestStageBossDrop(string sValue)
    {
        string[] sParams = GetParams(sValue);

        // The five parameters are, in order: world, start level, end level, stage mode, and repeat
        // count.
        if (null == sParams || sParams.Length < 5)
            return;

        int iWorld = 0;
        int iStartLevel = 0;
        int iEndLevel = 0;
        int iStageType = 0;
        int iRepeatcount = 0;
        
        if (!int.TryParse(sParams[0], out iWorld))
            return;

        if (!int.TryParse(sParams[1], out iStartLevel))
            return;

        if (!int.TryParse(sParams[2], out iEndLevel))
            return;

        if (!int.TryParse(sParams[3], out iStageType))
            return;

        if (!int.TryParse(sParams[4], out iRepeatcount))
            return;

        // The level range is inclusive. For example, world 3 with levels 1 to 2 gives stage IDs
        // 301 and 302; stages or drop sets that are not found are skipped silently.
        for (int i = iStartLevel; i <= iEndLevel; i++)
        {
            int iStageID = iWorld * 100 + i;
            GDS_ClientDefine.GDS_Stage stage = GameDB.GetInstance().FindStage(iStageID, (GDE_StageMode)iStageType);
            if (stage != null)
            {
                GDS_ClientDefine.GDS_MonsterDropItemSet monsterdropset = GameDB.GetInstance().FindMonsterDropItemSet(stage.BossDrop_ID);
                if (monsterdropset != null)
                {
                    Dictionary<int, int> Result = new Dictionary<int, int>();
                    int iTotalCount = 0;
                    for (int k = 0; k < iRepeatcount; k++)
                    {
                        List<int> DropItems = new List<int>();
                        DropBoss.DropItems(monsterdropset, ref DropItems);
                        for (int j = 0; j < DropItems.Count; j++)
                        {
                            int item = DropItems[j];
                            if (Result.ContainsKey(item))
                            {
                                Result[item]++;
                            }
                            else
                            {
                                Result.Add(item, 1);
                            }
                            // iTotalCount counts every dropped item across all repeats, not the
                            // number of rolls.
                            iTotalCount++;
                        }
                    }

                    Debug.Log(string.Format("Boss Drop Result : [{0}]-repeatcount [{1}] itemcount[{2}]------------------------------------", iStageID, iRepeatcount, iTotalCount));
                    foreach (KeyValuePair<int, int> item in Result)
                    {
                        GDS_ClientDefine.GDS_Item ItemData = GameDB.GetInstance().FindItem(item.Key);
                        // The percentage is a share of all dropped items. For example, 25 drops
                        // out of 200 total logs 12.5%.
                        Debug.Log(string.Format("[{0}] - [{1}] - [{2}] ==> {3}  , {4}%", item.Key, ItemData.Name,ItemData.ItemGrade, item.Value, ((float)item.Value / (float)iTotalCount) * 100.0f));
                    }
                }
            }
        }
    }

	private void Update ()
    {
	    
	}
}
