/*
 * Shows an account-block popup when the server sends block details. It first hides the connection
 * mask, the preloader and the wait message, then maps block_type to a localized reason. It builds
 * a message that holds the block end date and that reason, and shows a one-button popup whose
 * callbacks all call UI_Manager.Reset.
 */
using UnityEngine;
using SuperSocket.ClientEngine;
using Mist.Common;
using System;

[GameCommand(S2C.S2C_DetailBlockInfo)]
public class NetCommand_S2C_DetailBlockInfo : GameCommand<S2C_DetailBlockInfo>
{
    protected override bool Ready(TcpClientSession session, S2C_DetailBlockInfo args)
    {
        return true;
    }
    protected override void Run(TcpClientSession session, S2C_DetailBlockInfo args)
    {
        // These three elements are hidden before anything can return, so they are cleared for
        // every block message, even one with an unknown type.
        MonoSingleton<UI_Manager>.instance.NetUI_HideConnectServerScreenMask();
        MonoSingleton<UI_Manager>.instance.NetUI_HidePreloader();
        MonoSingleton<UI_Manager>.instance.NetUI_HideWaitMsg();

        string title = Localization.Get("POP_TITLE_OVERLAP_LOGIN");
        string desc = null;

        // block_type is cast to GDE_eBlockType, and each known value selects its own BLOCKTYPE_
        // localization key.
        switch ((GDE_eBlockType)args.block_type)
        {
            case GDE_eBlockType.GDE_eBlockType_Slang:           //욕설
                desc = Localization.Get("BLOCKTYPE_SLANG");
                break;
            case GDE_eBlockType.GDE_eBlockType_InfoChange:      //민감 정보 유출
                desc = Localization.Get("BLOCKTYPE_INFOCHANGE");
                break;
            case GDE_eBlockType.GDE_eBlockType_ServerInactive:  //서비스 관리
                desc = Localization.Get("BLOCKTYPE_SERVERINACTIVE");
                break;

            case GDE_eBlockType.GDE_eBlockType_CharOver:        //캐릭터 도배
                desc = Localization.Get("BLOCKTYPE_CHAROVER");
                break;
            case GDE_eBlockType.GDE_eBlockType_Advertise:       //광고 - 명예훼손
                desc = Localization.Get("BLOCKTYPE_ADVERTISE");
                break;
            case GDE_eBlockType.GDE_eBlockType_BreakGameRule:   //게임 운영 저해
                desc = Localization.Get("BLOCKTYPE_BREAKGAMERULE");
                break;
            case GDE_eBlockType.GDE_eBlockType_CurseCompany:
                desc = Localization.Get("BLOCKTYPE_CURSECOMPANY");
                break;
            case GDE_eBlockType.GDE_eBlockType_PersonalInfo:
                desc = Localization.Get("BLOCKTYPE_PERSONALINFO");
                break;
            case GDE_eBlockType.GDE_eBlockType_WrongNaming:     //잘못된 명칭 사용
                desc = Localization.Get("BLOCKTYPE_WRONGNAMING");
                break;
            case GDE_eBlockType.GDE_eBlockType_ImpersonateGM:   //gm 사칭
                desc = Localization.Get("BLOCKTYPE_IMPERSONATEGM");
                break;
            case GDE_eBlockType.GDE_eBlockType_SystemBug:       //시스템 버그
                desc = Localization.Get("BLOCKTYPE_SYSTEMBUG");
                break;
            case GDE_eBlockType.GDE_eBlockType_UseHack:         //해킹툴 사용
                desc = Localization.Get("BLOCKTYPE_USEHACK");
                break;
            case GDE_eBlockType.GDE_eBlockType_DataChange:      //게임 데이타 임의 변조
                desc = Localization.Get("BLOCKTYPE_DATACHANGE");
                break;
            case GDE_eBlockType.GDE_eBlockType_Cheat:           //치팅
                desc = Localization.Get("BLOCKTYPE_CHEAT");
                break;
            case GDE_eBlockType.GDE_eBlockType_StealAccount:    //계정 불법 거래
                desc = Localization.Get("BLOCKTYPE_STEALACCOUNT");
                break;
            case GDE_eBlockType.GDE_eBlockType_InvalidConn:     //정상적이지 않은 접근
                desc = Localization.Get("BLOCKTYPE_INVALIDCONN");
                break;
            case GDE_eBlockType.GDE_eBlockType_ETC:             //기타
                desc = Localization.Get("BLOCKTYPE_ETC");
                break;
            // An unrecognized block type returns here, so no date is formatted and no popup is
            // shown.
            default:
                return;
        }

        // end_time is read as a Unix timestamp. Only its year, month and day are used, passed as
        // arguments 0, 1 and 2 to the DATE_YMD localized format.
        DateTime t = UI_Helper.ConvertFromUnixTimestamp(args.end_time);
        string tString = string.Format(Localization.Get("DATE_YMD"), t.Year, t.Month, t.Day);

        // desc is rebuilt into three lines. For a reason text R and a date text D, it becomes the
        // ACCOUNT_BLOCK text, then the LOGINDESC_BLOCK_DATE text followed by " : D", then the
        // LOGINDESC_BLOCK_REASON text followed by " : R".
        desc = string.Format("{0}\n{1} : {2}\n{3} : {4}",
            Localization.Get("ACCOUNT_BLOCK"),
            Localization.Get("LOGINDESC_BLOCK_DATE"),
            tString,
            Localization.Get("LOGINDESC_BLOCK_REASON"),
            desc);

        // The title is the POP_TITLE_OVERLAP_LOGIN text for every block type, and Reset fills all
        // three callback slots.
        MonoSingleton<UI_Manager>.instance.SetPopUpInfo(title, desc,
            UI_Window_PopUp.EPopUpBtn.OneBtn,
            new EventDelegate.Callback(MonoSingleton<UI_Manager>.instance.Reset),
            new EventDelegate.Callback(MonoSingleton<UI_Manager>.instance.Reset),
            new EventDelegate.Callback(MonoSingleton<UI_Manager>.instance.Reset));

    }
}
