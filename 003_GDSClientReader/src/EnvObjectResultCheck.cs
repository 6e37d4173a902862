/*
 * Tracks a round goal of destroying listed environment objects. Init picks one of five stage
 * clear-pattern strings by round index, and ParseEnvInfo appends its numeric IDs to a pending
 * list. CheckEnvObject removes each reported ID, and ClearResult turns the list state into a round
 * state. ParseEnvInfo only appends, so Reset belongs before Init when a check is reused.
 */
using UnityEngine;
using System.Collections.Generic;

public class EnvObjectResultCheck : ResultCheck
{
    //--- Env Obj list
    List<int> ClearEnvList      = new List<int>();

    //-- State
    bool    AllClear            = false;

    public EnvObjectResultCheck()
    {
    }

    public override GDE_ClearPattern GetPattern()
    {
        return GDE_ClearPattern.GDE_ClearPattern_EnvObject;
    }

    public override void Reset()
    {
        ClearEnvList.Clear();
        AllClear    = false;
    }

    public override void Init(GDS_ClientDefine.GDS_Stage StageInfo, int RdIdx)
    {
        if (StageInfo == null)
        {
            AllClear        = true;
            return;
        }
        else
        {
            // An index outside 0–4 parses nothing, so the list stays empty and ClearResult reports
            // a clear at once.
            switch (RdIdx)
            {
                case 0: ParseEnvInfo(StageInfo.ClearPattern_Num_1); break;
                case 1: ParseEnvInfo(StageInfo.ClearPattern_Num_2); break;
                case 2: ParseEnvInfo(StageInfo.ClearPattern_Num_3); break;
                case 3: ParseEnvInfo(StageInfo.ClearPattern_Num_4); break;
                case 4: ParseEnvInfo(StageInfo.ClearPattern_Num_5); break;
            }
        }
    }

    /// <summary>
    /// Example: "3 x 7 0 9" skips "x", adds 3 and 7, then stops at 0, giving {3, 7}.
    /// </summary>
    public void ParseEnvInfo(string ResultCondtion)
    {
        char[]      cDelimiterChars = { ' ' };
        string[]    textWords       = ResultCondtion.Split(cDelimiterChars);
        int         EnvInfo         = 0;

        foreach (string NumStr in textWords)
        {
            if (int.TryParse(NumStr, out EnvInfo))
            {
                if (EnvInfo == 0)
                {
                    AllClear        = true;
                    break;
                }

                ClearEnvList.Add(EnvInfo);
            }
        }
    }

    public override void CheckMonster(MonsterAI Mob)
    {
    }

    public override void CheckEnvObject(EnvObject env)
    {
        if (ClearEnvList.Count > 0)
        {
            // Remove drops one occurrence, so an ID listed twice needs two reports.
            ClearEnvList.Remove(env.EnvObjID);
        }
    }

    bool ClearEnv()
    {
        return (ClearEnvList.Count == 0) ? true : false;
    }

    public override RoundResultChecker.RoundState ClearResult()
    {
        // Player death is checked first, so it wins over an emptied list.
        if (PlayerController.GetInstance().IsDie() != null)
            return RoundResultChecker.RoundState.RoundFaild;

        if (ClearEnv())
            return RoundResultChecker.RoundState.RoundClear;
    
        return RoundResultChecker.RoundState.RoundRunning;
    }
}
