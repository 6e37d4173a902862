/*
 * Builds one analytics record per game event and hands it to NMLog.SendGameLog. Each public
 * builder takes the values for one kind of event and concatenates them into JSON text. In that
 * text an I_LogDes object holds every value as a quoted string, followed by an envelope carrying
 * that kind's fixed I_LogId and I_LogDetailId pair. The text then goes to fenretoSendGameLog,
 * which parses it back with MiniJSON, takes out the descriptor dictionary and the two ids as
 * integers, and forwards them together with the static _pcSeq. _pcSeq is the only shared state;
 * every builder reads it when called, so the value set at that moment is the one sent.
 */
using UnityEngine;
using System.Collections.Generic;
using Facebook.MiniJSON;

/// <summary>
/// Has no instance fields or instance methods, since every member is static. Callers reach the
/// builders through the class name, and nothing in this class needs a component instance or a Unity
/// lifecycle call. Across all builders, each (I_LogId, I_LogDetailId) pair occurs in only one
/// method, so the pair alone tells which builder produced a record.
/// </summary>
public class MistLogAPI : MonoBehaviour
{

    /// <summary>
    /// Static sequence value shared by every builder and by fenretoSendGameLog. It is read twice
    /// per record: once when it is written as text into the I_PCSeq envelope key, and again when it
    /// is passed directly to NMLog.SendGameLog. If it is still null, concatenation puts an empty
    /// string into the JSON, and null is what reaches NMLog.
    /// </summary>
    public static string _pcSeq;

    /// <summary>
    /// Single exit point for all builders. It turns the assembled JSON text back into objects,
    /// because NMLog.SendGameLog takes the two ids as integers and the descriptor as a dictionary
    /// rather than as text. Only I_LogDes, I_LogId and I_LogDetailId are read from the parsed
    /// object. The I_PCSeq and I_ConnectIP keys written by the builders are not read here, and the
    /// sequence sent is taken from the static field instead.
    /// </summary>
    public static void fenretoSendGameLog( string logParam  ) {
        // The text arrives built by plain concatenation, so a caller string that contains a double
        // quote or a backslash changes the JSON structure. If the text no longer parses to a JSON
        // object, the cast or the key lookups below throw, and nothing is sent. Builders therefore
        // depend on string arguments that need no JSON escaping.
        Dictionary<string, object> dicLogParam = (Dictionary<string, object>) Json.Deserialize( logParam );
        // The descriptor is a nested object, so MiniJSON returns it as another Dictionary<string,
        // object>. Because every builder quotes every value, all entries in this dictionary are
        // strings. For example, a TeamLevel of 12 arrives as the string "12", not as a number.
        Dictionary<string, object> dicLogDesc = (Dictionary<string, object>)dicLogParam["I_LogDes"];
        // The builders write the id as a quoted string such as "1". Convert.ToInt32 on a string
        // value parses it, so "1" becomes 1. A missing key throws before anything is sent.
        int logId = System.Convert.ToInt32(dicLogParam["I_LogId"]);
        // Parsed the same way as the log id. The UserKick record's "100" becomes 100, and
        // CashCharge's "1" becomes 1.
        int logDetailId = System.Convert.ToInt32(dicLogParam["I_LogDetailId"]);

        // Passes the static _pcSeq as it is at send time, not the copy embedded in the JSON. In
        // practice both are the same value, because building the text and sending it happen in the
        // same call.
        NMLog.SendGameLog( logId, logDetailId, _pcSeq, dicLogDesc );
    }



//I_LogId : 1, 로그인 로그
    public static void Join( System.DateTime Now, string Region, string UDID, string PlatformADID) {
        // Builds the four-field descriptor that several builders share: Now, Region, UDID and
        // PlatformADID. For illustration, with Region "R1", UDID "U1" and PlatformADID "A1", the
        // first piece is {"I_LogDes":{"Now":"…", "Region":"R1", "UDID":"U1", "PlatformADID":"A1"},
        // with a trailing comma and space. That piece closes the descriptor object but leaves the
        // outer object open. Now is formatted with a 24-hour HH, so 3:07:09 PM appears as
        // 15:07:09. The colons in that pattern follow the current culture's time separator.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\"}, ";
        // Must run after the descriptor piece, because it supplies the remaining outer keys and
        // the closing brace that make the text a complete JSON object. Sending the first piece
        // alone would fail to parse. I_ConnectIP is always the literal "0" in every builder here.
        // I_PCSeq is filled from the static field.
        strLog += "\"I_LogId\": \"1\", \"I_LogDetailId\": \"1\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        // Returns nothing and does not catch exceptions, so a parse or conversion failure in
        // fenretoSendGameLog propagates to the caller of Join.
        fenretoSendGameLog( strLog );
    }


    /// <summary>
    /// Login record, group 1 and detail 2. After the four identity fields it writes a player
    /// profile: TeamLevel, TopSpecialA through TopSpecialJ, Charging, RecentlyStage, RStageResult
    /// and TopClear, in that order. The same block recurs in most later builders. After the profile
    /// come the currency balances MyChallengeMoney, MyGold, MyFreeGem and MyChargeGem.
    /// </summary>
    public static void Login( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int MyChallengeMoney, int MyGold, int MyFreeGem, int MyChargeGem) {


        // Integer parameters are concatenated with the default ToString and then wrapped in
        // quotes, so a MyGold of 1500 is written as "1500" with no digit grouping. Values are
        // never sent as JSON numbers. String parameters such as Charging and TopClear are inserted
        // exactly as given, and a null one becomes an empty value.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"MyChallengeMoney\":\"" + MyChallengeMoney + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\"}, ";
        // Only the detail id differs from Join's envelope. It is what tells Login records apart
        // from the other group 1 records downstream.
        strLog += "\"I_LogId\": \"1\", \"I_LogDetailId\": \"2\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        // Sends synchronously through the shared parse-and-forward step. Any exception from it
        // surfaces here.
        fenretoSendGameLog( strLog );
    }


    /// <summary>
    /// Logout record, group 1 and detail 3. Its layout matches Login except that MyKey and
    /// MySpecialKey are inserted between MyChallengeMoney and MyGold. A change to the shared
    /// profile block has to be repeated here and in every other builder that copies it, because the
    /// text is duplicated rather than shared.
    /// </summary>
    public static void Logout( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int MyChallengeMoney, int MyKey, int MySpecialKey, int MyGold, int MyFreeGem, int MyChargeGem) {

        // Key names are literal text and are independent of the parameter names. Renaming a
        // parameter leaves the key unchanged, and editing a literal changes what the receiving
        // side sees.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"MyChallengeMoney\":\"" + MyChallengeMoney + "\", \"MyKey\":\"" + MyKey + "\", \"MySpecialKey\":\"" + MySpecialKey + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\"}, ";
        // Detail 3 distinguishes this from Login's detail 2, even though the two descriptors
        // differ by only two keys.
        strLog += "\"I_LogId\": \"1\", \"I_LogDetailId\": \"3\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

    /// <summary>
    /// PatchStart record, group 1 and detail 6. The descriptor has only the four identity fields,
    /// the same as Join, AppStart, LoadingEnd, TutorialStart and TutorialEND. Only the envelope
    /// pair tells these records apart.
    /// </summary>
    public static void PatchStart( System.DateTime Now, string Region, string UDID, string PlatformADID ) {
        // Identical to Join's descriptor piece. It still needs the envelope appended next before
        // it forms valid JSON.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\"}, ";
        strLog += "\"I_LogId\": \"1\", \"I_LogDetailId\": \"6\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }
    /// <summary>
    /// PatchEnd record, group 1 and detail 7. It adds PatchTime after the identity fields. The
    /// integer is written as quoted text, so a PatchTime of 42 becomes "42" in the dictionary NMLog
    /// receives. No unit is applied or converted here.
    /// </summary>
    public static void PatchEnd( System.DateTime Now, string Region, string UDID, string PlatformADID , int PatchTime ) {
        // PatchTime is the only key this builder adds beyond the shared four-field prefix.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"PatchTime\":\"" + PatchTime + "\"}, ";
        // Detail 7 pairs with PatchStart's detail 6 under the same group 1.
        strLog += "\"I_LogId\": \"1\", \"I_LogDetailId\": \"7\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

    /// <summary>
    /// AppStart record, group 1 and detail 8. It carries only the four identity fields, so Now is
    /// the only time-varying content in the descriptor.
    /// </summary>
    public static void AppStart( System.DateTime Now, string Region, string UDID, string PlatformADID) {
        // Same descriptor text as Join and PatchStart. Only the envelope that follows differs.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\"}, ";
        strLog += "\"I_LogId\": \"1\", \"I_LogDetailId\": \"8\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

    /// <summary>
    /// LoadingEnd record, group 1 and detail 9. It has the same four-field descriptor as AppStart,
    /// so the two differ only in detail id, 8 versus 9.
    /// </summary>
    public static void LoadingEnd( System.DateTime Now, string Region, string UDID, string PlatformADID) {
        // Built exactly like AppStart's descriptor piece. The closing "}, " must stay so the
        // envelope can follow.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\"}, ";
        strLog += "\"I_LogId\": \"1\", \"I_LogDetailId\": \"9\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }



//I_LogDetailId : 100, 유저 강제 종료 로그
    public static void UserKick( System.DateTime Now, string Region, string UDID, string PlatformADID, int KickReason) {
        // UserKick record, group 1 with detail 100, the only three-digit detail id in this class.
        // KickReason is an integer written as quoted text, so a reason code of 3 reaches NMLog as
        // "3". No reason values are validated or mapped here.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"KickReason\":\"" + KickReason + "\"}, ";
        // The detail id is the string "100". fenretoSendGameLog converts it to the integer 100.
        strLog += "\"I_LogId\": \"1\", \"I_LogDetailId\": \"100\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

//I_LogId : 2, 캐쉬 로그
//I_LogDetailId : 2
    public static void CashExchange( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int CharacterMaxLevel, string CurrencyType, int UsePlace, int UseChargeGem, int UseFreeGem, int UseGold, int UseFriendPoint, int GetKey, int GetSpecialKey, int GetGold, int MyChallengeMoney, int MyKey, int MySpecialKey, int MyGold, int MyFreeGem, int MyChargeGem, int MyFriendPoint) {
        // Cash exchange record, group 2 and detail 2. After the shared profile it adds
        // CharacterMaxLevel, CurrencyType and UsePlace, then the amounts spent (UseChargeGem,
        // UseFreeGem, UseGold, UseFriendPoint), the amounts received (GetKey, GetSpecialKey,
        // GetGold) and the resulting balances, ending with MyFriendPoint. CurrencyType is a string
        // and is passed through verbatim. Every other addition is an integer written as quoted
        // text.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"CharacterMaxLevel\":\"" + CharacterMaxLevel + "\", \"CurrencyType\":\"" + CurrencyType + "\", \"UsePlace\":\"" + UsePlace + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseGold\":\"" + UseGold + "\", \"UseFriendPoint\":\"" + UseFriendPoint + "\", \"GetKey\":\"" + GetKey + "\", \"GetSpecialKey\":\"" + GetSpecialKey + "\", \"GetGold\":\"" + GetGold + "\", \"MyChallengeMoney\":\"" + MyChallengeMoney + "\", \"MyKey\":\"" + MyKey + "\", \"MySpecialKey\":\"" + MySpecialKey + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\", \"MyFriendPoint\":\"" + MyFriendPoint + "\"}, ";
        // Group 2 also holds FirstOpen at detail 3 and CashCharge at detail 1, though CashCharge
        // appears at the end of the class.
        strLog += "\"I_LogId\": \"2\", \"I_LogDetailId\": \"2\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 2, 캐쉬 로그
//I_LogDetailId : 3 FirstOpen
    public static void FirstOpen( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear) {
        // FirstOpen record, group 2 and detail 3. It sends the identity fields plus the shared
        // player profile and nothing else, so the profile block ending at TopClear closes the
        // descriptor directly.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\"}, ";
        // The closing of the descriptor sits right after TopClear, so no trailing comma is left
        // inside the nested object.
        strLog += "\"I_LogId\": \"2\", \"I_LogDetailId\": \"3\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

//I_LogId : 3, 게임 진행 로그
    public static void GameStart( System.DateTime Now, string Region, string UDID, string PlatformADID, long PlayKey, string PlayMode, int Stage, string StageLevel, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, string CharacterList, string UseItemList, int UseGold, int UseAutoStageTicket, int UseKey, int UseSpecialKey, int MyChallengeMoney, int MyKey, int MySpecialKey, int MyGold, int MyFreeGem, int MyChargeGem, int MyAutoStageTicket, int UseFreeGem, int UseChargeGem, string ManualPlay) {
        // GameStart record, group 3 and detail 1. After the identity fields it writes play context
        // (PlayKey, PlayMode, Stage, StageLevel), then the shared profile, CharacterList and
        // UseItemList, then spending and balances, and finally ManualPlay. PlayKey is a long.
        // Concatenation formats it like the integers, so a key of 9000000000 is written as
        // "9000000000" without overflow. CharacterList and UseItemList go in as single quoted
        // strings, so whatever list format the caller uses has to avoid double quotes.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"PlayKey\":\"" + PlayKey + "\", \"PlayMode\":\"" + PlayMode + "\", \"Stage\":\"" + Stage + "\", \"StageLevel\":\"" + StageLevel + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"CharacterList\":\"" + CharacterList + "\", \"UseItemList\":\"" + UseItemList + "\", \"UseGold\":\"" + UseGold + "\", \"UseAutoStageTicket\":\"" + UseAutoStageTicket + "\", \"UseKey\":\"" + UseKey + "\", \"UseSpecialKey\":\"" + UseSpecialKey + "\", \"MyChallengeMoney\":\"" + MyChallengeMoney + "\", \"MyKey\":\"" + MyKey + "\", \"MySpecialKey\":\"" + MySpecialKey + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\", \"MyAutoStageTicket\":\"" + MyAutoStageTicket + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"ManualPlay\":\"" + ManualPlay + "\"}, ";
        // GameEnd uses detail 2 in the same group, so a start and end pair for one play can be
        // matched on the PlayKey each descriptor carries.
        strLog += "\"I_LogId\": \"3\", \"I_LogDetailId\": \"1\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


    /// <summary>
    /// GameEnd record, group 3 and detail 2, one of the largest descriptors here. Play context is
    /// followed by outcome fields (Result, FirstClear, FirstStageFailId, AutoPlayTime, Playtime,
    /// PlayWave, breakObj), the shared profile, and then progression, reward, spending and balance
    /// fields. Result and FirstClear are strings taken exactly as the caller supplies them; nothing
    /// here turns them into booleans.
    /// </summary>
    public static void GameEnd( System.DateTime Now, string Region, string UDID, string PlatformADID, long PlayKey, string PlayMode, int Stage, string StageLevel, string Result, string FirstClear, int FirstStageFailId, int AutoPlayTime, int Playtime, int PlayWave, int breakObj, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int TeamExp, string CharacterList, int Ranking, int GameContinue, int WiningStreak, string UseItemList, string TargetIDX, string GetItemIDX, int UseFreeGem, int UseChargeGem, int GetChallengePoint, int GetGold, int MyChallengeMoney, int MyGold, int MyFreeGem, int MyChargeGem, int UseAutoStageTicket, int MyAutoStageTicket, int GetFreeGem ) {
        // Several keys keep unusual spelling or case exactly as written, such as breakObj,
        // Playtime and WiningStreak. Anything reading these records has to match that text,
        // because the literals, not the parameter names, decide the keys.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"PlayKey\":\"" + PlayKey + "\", \"PlayMode\":\"" + PlayMode + "\", \"Stage\":\"" + Stage + "\", \"StageLevel\":\"" + StageLevel + "\", \"Result\":\"" + Result + "\", \"FirstClear\":\"" + FirstClear + "\", \"FirstStageFailId\":\"" + FirstStageFailId + "\", \"AutoPlayTime\":\"" + AutoPlayTime + "\", \"Playtime\":\"" + Playtime + "\", \"PlayWave\":\"" + PlayWave + "\", \"breakObj\":\"" + breakObj + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"TeamExp\":\"" + TeamExp + "\", \"CharacterList\":\"" + CharacterList + "\", \"Ranking\":\"" + Ranking + "\", \"GameContinue\":\"" + GameContinue + "\", \"WiningStreak\":\"" + WiningStreak + "\", \"UseItemList\":\"" + UseItemList + "\", \"TargetIDX\":\"" + TargetIDX + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"GetChallengePoint\":\"" + GetChallengePoint + "\", \"GetGold\":\"" + GetGold + "\", \"MyChallengeMoney\":\"" + MyChallengeMoney + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\", \"UseAutoStageTicket\":\"" + UseAutoStageTicket + "\", \"MyAutoStageTicket\":\"" + MyAutoStageTicket + "\", \"GetFreeGem\":\"" + GetFreeGem + "\"}, ";
        // This envelope is what separates the end-of-play record from GameStart's. Both
        // descriptors carry PlayKey, PlayMode, Stage and StageLevel.
        strLog += "\"I_LogId\": \"3\", \"I_LogDetailId\": \"2\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 3, 게임 진행 로그
//I_LogDetailId : 3 TutorialStart
    public static void TutorialStart( System.DateTime Now, string Region, string UDID, string PlatformADID) {
        // TutorialStart record, group 3 and detail 3. It uses only the four identity fields, so
        // the group and detail pair is the only thing that marks it as a tutorial event.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\"}, ";
        // Detail 3 in group 3. TutorialEND follows with detail 4.
        strLog += "\"I_LogId\": \"3\", \"I_LogDetailId\": \"3\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

//I_LogId : 3, 게임 진행 로그
//I_LogDetailId : 4 TutorialEND
    public static void TutorialEND( System.DateTime Now, string Region, string UDID, string PlatformADID ) {
        // TutorialEND record, group 3 and detail 4. It has the same descriptor as TutorialStart,
        // so pairing the two depends on the detail id together with UDID and the Now timestamps.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\"}, ";
        // Same envelope shape as every other builder, with detail 4.
        strLog += "\"I_LogId\": \"3\", \"I_LogDetailId\": \"4\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


    /// <summary>
    /// End-of-play reward record, group 3 and detail 5. Besides play context and reward and gem
    /// fields, it carries ReSelection and a reduced profile. That profile omits the TopSpecial
    /// fields and writes TeamLevel, Charging, RStageResult, TopClear and RecentlyStage in an order
    /// different from the shared block. Code that copies the full profile from another builder
    /// would not match this layout.
    /// </summary>
    public static void GameEndReward( System.DateTime Now, string Region, string UDID, string PlatformADID, long PlayKey, string PlayMode, int Stage, string StageLevel, string GetItemIDX, int GetGold, int GetFreeGem, int UseFreeGem, int UseChargeGem, int MyGold, int MyFreeGem, int MyChargeGem, int ReSelection, int TeamLevel, string Charging, string RStageResult, string TopClear, string RecentlyStage) {
        // PlayKey sits in the same position as in GameStart and GameEnd, so a reward record can be
        // joined to its play on that value.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"PlayKey\":\"" + PlayKey + "\", \"PlayMode\":\"" + PlayMode + "\", \"Stage\":\"" + Stage + "\", \"StageLevel\":\"" + StageLevel + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"GetGold\":\"" + GetGold + "\", \"GetFreeGem\":\"" + GetFreeGem + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\", \"ReSelection\":\"" + ReSelection + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"Charging\":\"" + Charging + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"RecentlyStage\":\"" + RecentlyStage + "\"}, ";
        // Detail 5 follows the tutorial records' 3 and 4 in group 3.
        strLog += "\"I_LogId\": \"3\", \"I_LogDetailId\": \"5\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

    /// <summary>
    /// Occupation reward record, group 3 and detail 6. It has no profile block at all: after the
    /// identity fields come Stage, GetItemIDX, the gains in gold, free gems and special keys, and
    /// the matching balances. GetItemIDX is a caller string inserted unchanged.
    /// </summary>
    public static void OccupyCompleteReward( System.DateTime Now, string Region, string UDID, string PlatformADID, int Stage, string GetItemIDX, int GetGold, int GetFreeGem, int GetSpecialKey, int MyGold, int MyFreeGem, int MySpecialKey ) {
        // Each received amount is followed later by its balance, such as GetGold and MyGold. The
        // balance is written as the caller passes it, and this code does not compute it from the
        // gain.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"Stage\":\"" + Stage + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"GetGold\":\"" + GetGold + "\", \"GetFreeGem\":\"" + GetFreeGem + "\", \"GetSpecialKey\":\"" + GetSpecialKey + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MySpecialKey\":\"" + MySpecialKey + "\"}, ";
        strLog += "\"I_LogId\": \"3\", \"I_LogDetailId\": \"6\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

    /// <summary>
    /// Challenge ticket reset record, group 3 and detail 7. The descriptor is ChallengeType,
    /// UseFreeGem and MyFreeGem after the identity fields. ChallengeShopReset builds exactly the
    /// same keys, so only the detail id separates the two.
    /// </summary>
    public static void ChallengeTicketReset( System.DateTime Now, string Region, string UDID, string PlatformADID, int ChallengeType, int UseFreeGem, int MyFreeGem ) {
        // Every value is quoted. A ChallengeType of 2 with 50 gems used and 450 left becomes "2",
        // "50" and "450".
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"ChallengeType\":\"" + ChallengeType + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"MyFreeGem\":\"" + MyFreeGem + "\"}, ";
        strLog += "\"I_LogId\": \"3\", \"I_LogDetailId\": \"7\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

    /// <summary>
    /// Challenge shop reset record, group 3 and detail 8. It has the same descriptor as
    /// ChallengeTicketReset, key for key.
    /// </summary>
    public static void ChallengeShopReset( System.DateTime Now, string Region, string UDID, string PlatformADID, int ChallengeType, int UseFreeGem, int MyFreeGem ) {
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"ChallengeType\":\"" + ChallengeType + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"MyFreeGem\":\"" + MyFreeGem + "\"}, ";
        // Detail 8 is the only difference from the ticket reset record's envelope.
        strLog += "\"I_LogId\": \"3\", \"I_LogDetailId\": \"8\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

    /// <summary>
    /// Level-up record, group 3 and detail 9. After the shared profile it adds LastLevelupTime and
    /// LevelupPlayCount. LastLevelupTime uses the same yyyy-MM-dd HH:mm:ss pattern as Now, so both
    /// timestamps in a record have the same text shape and can be compared as strings of that form.
    /// A default DateTime argument would be formatted as year 0001 rather than rejected.
    /// </summary>
    public static void LevelUp( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, System.DateTime LastLevelupTime, int LevelupPlayCount ) {
        // The second DateTime goes through the same culture-dependent formatting as Now, so both
        // use the same time separator.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"LastLevelupTime\":\"" + LastLevelupTime.ToString( "yyyy-MM-dd HH:mm:ss" ) + "\", \"LevelupPlayCount\":\"" + LevelupPlayCount + "\"}, ";
        strLog += "\"I_LogId\": \"3\", \"I_LogDetailId\": \"9\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

    /// <summary>
    /// Revival record, group 3 and detail 10. It carries play context, gem spending and balances,
    /// and the same reduced profile order as GameEndReward: TeamLevel, Charging, RStageResult,
    /// TopClear, RecentlyStage.
    /// </summary>
    public static void Revival( System.DateTime Now, string Region, string UDID, string PlatformADID, long PlayKey, string PlayMode, int Stage, string StageLevel, int UseFreeGem, int UseChargeGem, int MyFreeGem, int MyChargeGem, int TeamLevel, string Charging, string RStageResult, string TopClear, string RecentlyStage ) {
        // No TopSpecial fields are written here, unlike the full-profile builders.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"PlayKey\":\"" + PlayKey + "\", \"PlayMode\":\"" + PlayMode + "\", \"Stage\":\"" + Stage + "\", \"StageLevel\":\"" + StageLevel + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"Charging\":\"" + Charging + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"RecentlyStage\":\"" + RecentlyStage + "\"}, ";
        // Detail 10 is the highest detail id in group 3.
        strLog += "\"I_LogId\": \"3\", \"I_LogDetailId\": \"10\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }



//I_LogId : 4, 아이템 로그
//I_LogDetailId : 1 ItemBuy
    public static void ItemBuy( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int ShopType, string GetItemIDX, int UseChallengePoint, int UseGold, int UseFreeGem, int UseChargeGem, int MyChallengeMoney, int MyGold, int MyFreeGem, int MyChargeGem) {
        // Item purchase record, group 4 and detail 1. After the shared profile it adds ShopType,
        // GetItemIDX, the four spending amounts (challenge points, gold, free gems, charged gems)
        // and four balances. UseChallengePoint is spent while the balance key is MyChallengeMoney;
        // the key names are written exactly as here.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"ShopType\":\"" + ShopType + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"UseChallengePoint\":\"" + UseChallengePoint + "\", \"UseGold\":\"" + UseGold + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"MyChallengeMoney\":\"" + MyChallengeMoney + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\"}, ";
        // Group 4 runs from detail 1 here to detail 10 in SpecialOffer, with one builder per
        // detail.
        strLog += "\"I_LogId\": \"4\", \"I_LogDetailId\": \"1\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

//I_LogId : 4, 아이템 로그
//I_LogDetailId : 2 ItemSell
    public static void ItemSell( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, string UseItemIDX, int GetGold, int GetFreeGem, int GetChargeGem ) {
        // Item sale record, group 4 and detail 2. After the profile it writes the sold item as
        // UseItemIDX and what the sale returned: GetGold, GetFreeGem and GetChargeGem. No balance
        // fields are sent, unlike most other item builders.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"UseItemIDX\":\"" + UseItemIDX + "\", \"GetGold\":\"" + GetGold + "\", \"GetFreeGem\":\"" + GetFreeGem + "\", \"GetChargeGem\":\"" + GetChargeGem + "\"}, ";
        // Detail 2 in group 4, following ItemBuy.
        strLog += "\"I_LogId\": \"4\", \"I_LogDetailId\": \"2\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

//I_LogId : 4, 아이템 로그
//I_LogDetailId : 3 ItemUpgrade
    public static void ItemUpgrade( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, string TargetItemIDX, int TargetItemGrade, string UseItemList, int UseItemCNT, int ItemLevelBefore, int ItemLevelAfter, int ItemExpBefore, int ItemExpAfter, int UseGold, int UseFreeGem, int UseChargeGem, int MyGold, int MyFreeGem, int MyChargeGem ) {
        // Item upgrade record, group 4 and detail 3. It records the target item and its grade, the
        // consumed items as UseItemList with a separate UseItemCNT, before and after values for
        // level and experience, and then spending and balances. UseItemCNT is passed separately
        // and is not derived from UseItemList here, so the two can disagree if the caller supplies
        // inconsistent values.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"TargetItemIDX\":\"" + TargetItemIDX + "\", \"TargetItemGrade\":\"" + TargetItemGrade + "\", \"UseItemList\":\"" + UseItemList + "\", \"UseItemCNT\":\"" + UseItemCNT + "\", \"ItemLevelBefore\":\"" + ItemLevelBefore + "\", \"ItemLevelAfter\":\"" + ItemLevelAfter + "\", \"ItemExpBefore\":\"" + ItemExpBefore + "\", \"ItemExpAfter\":\"" + ItemExpAfter + "\", \"UseGold\":\"" + UseGold + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\"}, ";
        // Detail 3 in group 4.
        strLog += "\"I_LogId\": \"4\", \"I_LogDetailId\": \"3\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 4, 아이템 로그
//I_LogDetailId : 4 ItemLottery
    public static void ItemLottery( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int ItemType, string GetItemIDX, int UseGold, int UseFreeGem, int UseChargeGem, int UseFriendPoint, int MyGold, int MyFreeGem, int MyChargeGem, int MyFriendPoint ) {
        // Item lottery record, group 4 and detail 4. It adds ItemType and GetItemIDX, the four
        // spending amounts including UseFriendPoint, and the four balances including
        // MyFriendPoint. ItemType is an integer and GetItemIDX a string, both quoted.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"ItemType\":\"" + ItemType + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"UseGold\":\"" + UseGold + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"UseFriendPoint\":\"" + UseFriendPoint + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\", \"MyFriendPoint\":\"" + MyFriendPoint + "\"}, ";
        // Detail 4 in group 4.
        strLog += "\"I_LogId\": \"4\", \"I_LogDetailId\": \"4\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 4, 아이템 로그
//I_LogDetailId : 5 ItemEvolution
    public static void ItemEvolution( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, string TargetItemIDX, int ItemGradeBefore, int ItemGradeAfter, string UseItemList, int UseGold, int UseFreeGem, int UseChargeGem, int MyGold, int MyFreeGem, int MyChargeGem ) {
        // Item evolution record, group 4 and detail 5. Grade before and after are sent as separate
        // quoted integers, so a change from grade 3 to 4 appears as "3" and "4". No difference is
        // computed.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"TargetItemIDX\":\"" + TargetItemIDX + "\", \"ItemGradeBefore\":\"" + ItemGradeBefore + "\", \"ItemGradeAfter\":\"" + ItemGradeAfter + "\", \"UseItemList\":\"" + UseItemList + "\", \"UseGold\":\"" + UseGold + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\"}, ";
        // Detail 5 in group 4.
        strLog += "\"I_LogId\": \"4\", \"I_LogDetailId\": \"5\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 4, 아이템 로그
//I_LogDetailId : 6 PackageItemBuy
    public static void PackageItemBuy( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int PackageShopIDX, int PackageIDX, string GetItemIDX, string PayAmount, int UseFreeGem, int UseChargeGem, int GetKey, int GetSpecialKey, int GetGold, int GetFreeGem, int GetChargeGem, int GetAutoStageTicket, int GetItemClassChangeTicket, int GetItemMainOptionChangeTicket, int GetItemSubOptionChangeTicket, int MyKey, int MySpecialKey, int MyGold, int MyFreeGem, int MyChargeGem, int MyAutoStageTicket, int MyItemClassChangeTicket, int MyItemMainOptionChangeTicket, int MyItemSubOptionChangeTicket ) {
        // Package purchase record, group 4 and detail 6. PayAmount is a string passed through
        // untouched, so its number format and currency text are entirely up to the caller. The
        // descriptor then lists gains for every currency and ticket type, followed by the matching
        // balances, in two parallel runs that share the same key order.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"PackageShopIDX\":\"" + PackageShopIDX + "\", \"PackageIDX\":\"" + PackageIDX + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"PayAmount\":\"" + PayAmount + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"GetKey\":\"" + GetKey + "\", \"GetSpecialKey\":\"" + GetSpecialKey + "\", \"GetGold\":\"" + GetGold + "\", \"GetFreeGem\":\"" + GetFreeGem + "\", \"GetChargeGem\":\"" + GetChargeGem + "\", \"GetAutoStageTicket\":\"" + GetAutoStageTicket + "\", \"GetItemClassChangeTicket\":\"" + GetItemClassChangeTicket + "\", \"GetItemMainOptionChangeTicket\":\"" + GetItemMainOptionChangeTicket + "\", \"GetItemSubOptionChangeTicket\":\"" + GetItemSubOptionChangeTicket + "\", \"MyKey\":\"" + MyKey + "\", \"MySpecialKey\":\"" + MySpecialKey + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\", \"MyAutoStageTicket\":\"" + MyAutoStageTicket + "\", \"MyItemClassChangeTicket\":\"" + MyItemClassChangeTicket + "\", \"MyItemMainOptionChangeTicket\":\"" + MyItemMainOptionChangeTicket + "\", \"MyItemSubOptionChangeTicket\":\"" + MyItemSubOptionChangeTicket + "\"}, ";
        // Detail 6 in group 4.
        strLog += "\"I_LogId\": \"4\", \"I_LogDetailId\": \"6\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 4, 아이템 로그
//I_LogDetailId : 7 ItemClassChange
    public static void ItemClassChange( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, string UsetItemIDX, int ItemGrade, string GetItemIDX, int UseItemClassChangeTicket, int UseGold, int UseFreeGem, int UseChargeGem, int MyGold, int MyFreeGem, int MyChargeGem, int MyItemClassChangeTicket ) {
        // Item class change record, group 4 and detail 7. The first item key after the profile is
        // spelled UsetItemIDX in both the literal and the parameter name, and the literal text is
        // what the receiver sees. Ticket use and the remaining ticket count bracket the currency
        // fields.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"UsetItemIDX\":\"" + UsetItemIDX + "\", \"ItemGrade\":\"" + ItemGrade + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"UseItemClassChangeTicket\":\"" + UseItemClassChangeTicket + "\", \"UseGold\":\"" + UseGold + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\", \"MyItemClassChangeTicket\":\"" + MyItemClassChangeTicket + "\"}, ";
        // Detail 7 in group 4.
        strLog += "\"I_LogId\": \"4\", \"I_LogDetailId\": \"7\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 4, 아이템 로그
//I_LogDetailId : 8 ItemOptionChange
    public static void ItemOptionChange( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int OptionType, string TargetItemIDX, string ItemOption, int UseItemMainOptionChangeTicket, int UseItemSubOptionChangeTicket, int UseGold, int UseFreeGem, int UseChargeGem, int MyGold, int MyFreeGem, int MyChargeGem, int MyItemMainOptionChangeTicket, int MyItemSubOptionChangeTicket) {
        // Item option change record, group 4 and detail 8. OptionType is an integer, while
        // TargetItemIDX and ItemOption are caller strings. Main and sub option ticket use are both
        // sent, so a caller sending a change of one kind still supplies a value for the other key,
        // typically 0.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"OptionType\":\"" + OptionType + "\", \"TargetItemIDX\":\"" + TargetItemIDX + "\", \"ItemOption\":\"" + ItemOption + "\", \"UseItemMainOptionChangeTicket\":\"" + UseItemMainOptionChangeTicket + "\", \"UseItemSubOptionChangeTicket\":\"" + UseItemSubOptionChangeTicket + "\", \"UseGold\":\"" + UseGold + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\", \"MyItemMainOptionChangeTicket\":\"" + MyItemMainOptionChangeTicket + "\", \"MyItemSubOptionChangeTicket\":\"" + MyItemSubOptionChangeTicket + "\"}, ";
        // Detail 8 in group 4.
        strLog += "\"I_LogId\": \"4\", \"I_LogDetailId\": \"8\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 4, 아이템 로그
//I_LogDetailId : 9 ItemActUp
    public static void ItemActUp( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, string TargetItemIDX, string ItemOption, int UseGold, int MyGold, string UseItemList  ) {
        // Item act-up record, group 4 and detail 9. It has the smallest item descriptor: target,
        // ItemOption, gold spent and remaining, and UseItemList last. Here UseItemList comes after
        // the balance, unlike GameStart where it precedes spending.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"TargetItemIDX\":\"" + TargetItemIDX + "\", \"ItemOption\":\"" + ItemOption + "\", \"UseGold\":\"" + UseGold + "\", \"MyGold\":\"" + MyGold + "\", \"UseItemList\":\"" + UseItemList + "\"}, ";
        // Detail 9 in group 4.
        strLog += "\"I_LogId\": \"4\", \"I_LogDetailId\": \"9\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 4, 아이템 로그
//I_LogDetailId : 10 SpecialOffer
    public static void SpecialOffer( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int ItemType, string GetItemIDX, int UseFreeGem, int UseChargeGem, int GetGold, int GetChallengePoint, int GetItemMainOptionChangeTicket, int GetItemSubOptionChangeTicket, int GetItemClassChangeTicket, int MyChargeGem, int MyFreeGem, int MyChallengeMoney, int MyItemMainOptionChangeTicket, int MyItemSubOptionChangeTicket, int MyItemClassChangeTicket, int GetKey, int MyKey, int GetSpecialKey, int MySpecialKey, int GetAutoStageTicket, int MyAutoStageTicket ) {
        // Special offer record, group 4 and detail 10. Gains and balances are interleaved in pairs
        // near the end, such as GetKey then MyKey, instead of all gains followed by all balances
        // as in PackageItemBuy. The same currency therefore sits at different positions in the two
        // builders, which matters only to readers that depend on key order.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"ItemType\":\"" + ItemType + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"GetGold\":\"" + GetGold + "\", \"GetChallengePoint\":\"" + GetChallengePoint + "\", \"GetItemMainOptionChangeTicket\":\"" + GetItemMainOptionChangeTicket + "\", \"GetItemSubOptionChangeTicket\":\"" + GetItemSubOptionChangeTicket + "\", \"GetItemClassChangeTicket\":\"" + GetItemClassChangeTicket + "\", \"MyChargeGem\":\"" + MyChargeGem + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChallengeMoney\":\"" + MyChallengeMoney + "\", \"MyItemMainOptionChangeTicket\":\"" + MyItemMainOptionChangeTicket + "\", \"MyItemSubOptionChangeTicket\":\"" + MyItemSubOptionChangeTicket + "\", \"MyItemClassChangeTicket\":\"" + MyItemClassChangeTicket + "\", \"GetKey\":\"" + GetKey + "\", \"MyKey\":\"" + MyKey + "\", \"GetSpecialKey\":\"" + GetSpecialKey + "\", \"MySpecialKey\":\"" + MySpecialKey + "\", \"GetAutoStageTicket\":\"" + GetAutoStageTicket + "\", \"MyAutoStageTicket\":\"" + MyAutoStageTicket + "\"}, ";
        // Detail 10 is the last item detail id.
        strLog += "\"I_LogId\": \"4\", \"I_LogDetailId\": \"10\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }



//I_LogId : 5, 메타포스 로그
//Skill Upgrade // 스킬을 강화할 때 사용
    public static void SkillUpgrade( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, string CharacterIDX, string TargetSkillIDX, int SkillLevel, int UseGold, int UseFreeGem, int UseChargeGem, int MyGold, int MyFreeGem, int MyChargeGem ) {
        // Skill upgrade record, group 5 and detail 1. After the profile it identifies the
        // character and skill with the strings CharacterIDX and TargetSkillIDX, then the resulting
        // SkillLevel, then gold and gem spending and balances.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"CharacterIDX\":\"" + CharacterIDX + "\", \"TargetSkillIDX\":\"" + TargetSkillIDX + "\", \"SkillLevel\":\"" + SkillLevel + "\", \"UseGold\":\"" + UseGold + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\"}, ";
        // Group 5 has two builders: this one at detail 1 and MetaForceUpgrade at detail 2.
        strLog += "\"I_LogId\": \"5\", \"I_LogDetailId\": \"1\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


    //Metaforce Upgrade // 메타포스를 강화할 때 사용
    public static void MetaForceUpgrade( System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, string CharacterIDX, string TargetMetaforceDX, int SkillLevel, int exp, int UseGold, int UseFreeGem, int UseChargeGem, int MyGold, int MyFreeGem, int MyChargeGem) {
        // Group 5, detail 2. The target key is spelled TargetMetaforceDX, and the experience key
        // is the lowercase exp, both exactly as written. Otherwise the layout matches SkillUpgrade
        // with exp inserted after SkillLevel.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"CharacterIDX\":\"" + CharacterIDX + "\", \"TargetMetaforceDX\":\"" + TargetMetaforceDX + "\", \"SkillLevel\":\"" + SkillLevel + "\", \"exp\":\"" + exp + "\", \"UseGold\":\"" + UseGold + "\", \"UseFreeGem\":\"" + UseFreeGem + "\", \"UseChargeGem\":\"" + UseChargeGem + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\"}, ";
        // Detail 2 in group 5.
        strLog += "\"I_LogId\": \"5\", \"I_LogDetailId\": \"2\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 6, 친구 로그
//I_LogDetailId : 1 InviteFriend
    public static void InviteFriend(System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int InviteCount, string ReceiveUserID) {
        // Friend invite record, group 6 and detail 1. It adds InviteCount and ReceiveUserID after
        // the profile. ReceiveUserID is a single quoted string, so if several recipients are
        // packed into it, their separator has to avoid double quotes.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"InviteCount\":\"" + InviteCount + "\", \"ReceiveUserID\":\"" + ReceiveUserID + "\"}, ";
        // Group 6 in this class uses details 1, 2, 3 and 6.
        strLog += "\"I_LogId\": \"6\", \"I_LogDetailId\": \"1\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 6, 친구 로그
//I_LogDetailId : 2 AcceptFriend
    public static void AcceptFriend(System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, string ReceiveUserID) {
        // Friend accept record, group 6 and detail 2. Only ReceiveUserID is added after the shared
        // profile.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"ReceiveUserID\":\"" + ReceiveUserID + "\"}, ";
        // Detail 2 in group 6.
        strLog += "\"I_LogId\": \"6\", \"I_LogDetailId\": \"2\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 6, 친구 로그
//I_LogDetailId : 3 DeleteFriend
    public static void DeleteFriend(System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int DeleteCount, string DeleteUserID) {
        // Friend delete record, group 6 and detail 3. It adds DeleteCount and DeleteUserID. As
        // with the invite record, the count is passed separately and is not derived from the ID
        // string.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"DeleteCount\":\"" + DeleteCount + "\", \"DeleteUserID\":\"" + DeleteUserID + "\"}, ";
        // Detail 3 in group 6.
        strLog += "\"I_LogId\": \"6\", \"I_LogDetailId\": \"3\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 6, 친구 로그
//I_LogDetailId : 6 FriendPointSend
    public static void FriendPointSend(System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int SendFriendPoint, string TargetIDX, int MyFriendPoint) {
        // Friend point send record, group 6 and detail 6. It adds the amount sent, the target as
        // TargetIDX, and the sender's remaining MyFriendPoint.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"SendFriendPoint\":\"" + SendFriendPoint + "\", \"TargetIDX\":\"" + TargetIDX + "\", \"MyFriendPoint\":\"" + MyFriendPoint + "\"}, ";
        // Detail 6 in group 6.
        strLog += "\"I_LogId\": \"6\", \"I_LogDetailId\": \"6\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 7, 미션 보상 로그
//I_LogDetailId : 1 Mission
    public static void Mission(System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int MissionType, string MissionIDX, string GetItemIDX, int GetKey, int GetSpecialKey, int GetGold, int GetFreeGem, int GetAutoStageTicket, int GetItemClassChangeTicket, int GetItemMainOptionChangeTicket, int GetItemSubOptionChangeTicket, int MyKey, int MySpecialKey, int MyGold, int MyFreeGem, int MyAutoStageTicket, int MyItemClassChangeTicket, int MyItemMainOptionChangeTicket, int MyItemSubOptionChangeTicket ) {
        // Mission reward record, group 7 and detail 1. After MissionType and MissionIDX comes the
        // same run of gain and balance keys used by Event, Coupon and GoogleQuest, starting at
        // GetItemIDX and ending at MyItemSubOptionChangeTicket. No charged gem gain or balance is
        // included.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"MissionType\":\"" + MissionType + "\", \"MissionIDX\":\"" + MissionIDX + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"GetKey\":\"" + GetKey + "\", \"GetSpecialKey\":\"" + GetSpecialKey + "\", \"GetGold\":\"" + GetGold + "\", \"GetFreeGem\":\"" + GetFreeGem + "\", \"GetAutoStageTicket\":\"" + GetAutoStageTicket + "\", \"GetItemClassChangeTicket\":\"" + GetItemClassChangeTicket + "\", \"GetItemMainOptionChangeTicket\":\"" + GetItemMainOptionChangeTicket + "\", \"GetItemSubOptionChangeTicket\":\"" + GetItemSubOptionChangeTicket + "\", \"MyKey\":\"" + MyKey + "\", \"MySpecialKey\":\"" + MySpecialKey + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyAutoStageTicket\":\"" + MyAutoStageTicket + "\", \"MyItemClassChangeTicket\":\"" + MyItemClassChangeTicket + "\", \"MyItemMainOptionChangeTicket\":\"" + MyItemMainOptionChangeTicket + "\", \"MyItemSubOptionChangeTicket\":\"" + MyItemSubOptionChangeTicket + "\"}, ";
        // Group 7 has only this builder.
        strLog += "\"I_LogId\": \"7\", \"I_LogDetailId\": \"1\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 8, 이벤트 보상 로그
//I_LogDetailId : 1 Event
    public static void Event(System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int EventCount, string GetItemIDX, int GetKey, int GetSpecialKey, int GetGold, int GetFreeGem, int GetAutoStageTicket, int GetItemClassChangeTicket, int GetItemMainOptionChangeTicket, int GetItemSubOptionChangeTicket, int MyKey, int MySpecialKey, int MyGold, int MyFreeGem, int MyAutoStageTicket, int MyItemClassChangeTicket, int MyItemMainOptionChangeTicket, int MyItemSubOptionChangeTicket ) {
        // Event reward record, group 8 and detail 1. Its descriptor is the same as Coupon's and
        // GoogleQuest's, key for key, starting with EventCount. The three differ only in detail
        // id, 1, 2 and 3, so the envelope is the only place that tells them apart.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"EventCount\":\"" + EventCount + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"GetKey\":\"" + GetKey + "\", \"GetSpecialKey\":\"" + GetSpecialKey + "\", \"GetGold\":\"" + GetGold + "\", \"GetFreeGem\":\"" + GetFreeGem + "\", \"GetAutoStageTicket\":\"" + GetAutoStageTicket + "\", \"GetItemClassChangeTicket\":\"" + GetItemClassChangeTicket + "\", \"GetItemMainOptionChangeTicket\":\"" + GetItemMainOptionChangeTicket + "\", \"GetItemSubOptionChangeTicket\":\"" + GetItemSubOptionChangeTicket + "\", \"MyKey\":\"" + MyKey + "\", \"MySpecialKey\":\"" + MySpecialKey + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyAutoStageTicket\":\"" + MyAutoStageTicket + "\", \"MyItemClassChangeTicket\":\"" + MyItemClassChangeTicket + "\", \"MyItemMainOptionChangeTicket\":\"" + MyItemMainOptionChangeTicket + "\", \"MyItemSubOptionChangeTicket\":\"" + MyItemSubOptionChangeTicket + "\"}, ";
        // Detail 1 in group 8.
        strLog += "\"I_LogId\": \"8\", \"I_LogDetailId\": \"1\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 8, 이벤트 보상 로그
//I_LogDetailId : 2 Coupon
    public static void Coupon(System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int EventCount, string GetItemIDX, int GetKey, int GetSpecialKey, int GetGold, int GetFreeGem, int GetAutoStageTicket, int GetItemClassChangeTicket, int GetItemMainOptionChangeTicket, int GetItemSubOptionChangeTicket, int MyKey, int MySpecialKey, int MyGold, int MyFreeGem, int MyAutoStageTicket, int MyItemClassChangeTicket, int MyItemMainOptionChangeTicket, int MyItemSubOptionChangeTicket ) {
        // Coupon reward record, group 8 and detail 2. It builds the same descriptor as Event,
        // including the EventCount key, so a coupon record is recognised by its detail id rather
        // than by any coupon-specific field.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"EventCount\":\"" + EventCount + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"GetKey\":\"" + GetKey + "\", \"GetSpecialKey\":\"" + GetSpecialKey + "\", \"GetGold\":\"" + GetGold + "\", \"GetFreeGem\":\"" + GetFreeGem + "\", \"GetAutoStageTicket\":\"" + GetAutoStageTicket + "\", \"GetItemClassChangeTicket\":\"" + GetItemClassChangeTicket + "\", \"GetItemMainOptionChangeTicket\":\"" + GetItemMainOptionChangeTicket + "\", \"GetItemSubOptionChangeTicket\":\"" + GetItemSubOptionChangeTicket + "\", \"MyKey\":\"" + MyKey + "\", \"MySpecialKey\":\"" + MySpecialKey + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyAutoStageTicket\":\"" + MyAutoStageTicket + "\", \"MyItemClassChangeTicket\":\"" + MyItemClassChangeTicket + "\", \"MyItemMainOptionChangeTicket\":\"" + MyItemMainOptionChangeTicket + "\", \"MyItemSubOptionChangeTicket\":\"" + MyItemSubOptionChangeTicket + "\"}, ";
        // Detail 2 in group 8.
        strLog += "\"I_LogId\": \"8\", \"I_LogDetailId\": \"2\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 8, 이벤트 보상 로그
//I_LogDetailId : 3 GoogleQuest
    public static void GoogleQuest(System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int EventCount, string GetItemIDX, int GetKey, int GetSpecialKey, int GetGold, int GetFreeGem, int GetAutoStageTicket, int GetItemClassChangeTicket, int GetItemMainOptionChangeTicket, int GetItemSubOptionChangeTicket, int MyKey, int MySpecialKey, int MyGold, int MyFreeGem, int MyAutoStageTicket, int MyItemClassChangeTicket, int MyItemMainOptionChangeTicket, int MyItemSubOptionChangeTicket ) {
        // Quest reward record, group 8 and detail 3. It is the third builder with the Event
        // descriptor, and again only the detail id differs.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"EventCount\":\"" + EventCount + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"GetKey\":\"" + GetKey + "\", \"GetSpecialKey\":\"" + GetSpecialKey + "\", \"GetGold\":\"" + GetGold + "\", \"GetFreeGem\":\"" + GetFreeGem + "\", \"GetAutoStageTicket\":\"" + GetAutoStageTicket + "\", \"GetItemClassChangeTicket\":\"" + GetItemClassChangeTicket + "\", \"GetItemMainOptionChangeTicket\":\"" + GetItemMainOptionChangeTicket + "\", \"GetItemSubOptionChangeTicket\":\"" + GetItemSubOptionChangeTicket + "\", \"MyKey\":\"" + MyKey + "\", \"MySpecialKey\":\"" + MySpecialKey + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyAutoStageTicket\":\"" + MyAutoStageTicket + "\", \"MyItemClassChangeTicket\":\"" + MyItemClassChangeTicket + "\", \"MyItemMainOptionChangeTicket\":\"" + MyItemMainOptionChangeTicket + "\", \"MyItemSubOptionChangeTicket\":\"" + MyItemSubOptionChangeTicket + "\"}, ";
        // Detail 3 in group 8.
        strLog += "\"I_LogId\": \"8\", \"I_LogDetailId\": \"3\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }

//I_LogId : 9, 우편 보상
//I_LogDetailId : 1 MailBox
    public static void MailBox(System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, int MailType, int ItemType, string TargetIDX, string GetItemIDX, int GetChallengePoint, int GetKey, int GetSpecialKey, int GetGold, int GetFreeGem, int GetChargeGem, int GetAutoStageTicket, int GetItemClassChangeTicket, int GetItemMainOptionChangeTicket, int GetItemSubOptionChangeTicket, int GetFriendPoint, int MyChallengeMoney, int MyKey, int MySpecialKey, int MyGold, int MyFreeGem, int MyChargeGem, int MyAutoStageTicket, int MyItemClassChangeTicket, int MyItemMainOptionChangeTicket, int MyItemSubOptionChangeTicket, int MyFriendPoint ) {
        // Mail reward record, group 9 and detail 1, with the widest set of currency keys in this
        // class. After MailType, ItemType, TargetIDX and GetItemIDX it lists a gain for every
        // currency and ticket type, including challenge points, charged gems and friend points,
        // then a balance for each. The two runs are in the same order, so the nth gain matches the
        // nth balance.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"MailType\":\"" + MailType + "\", \"ItemType\":\"" + ItemType + "\", \"TargetIDX\":\"" + TargetIDX + "\", \"GetItemIDX\":\"" + GetItemIDX + "\", \"GetChallengePoint\":\"" + GetChallengePoint + "\", \"GetKey\":\"" + GetKey + "\", \"GetSpecialKey\":\"" + GetSpecialKey + "\", \"GetGold\":\"" + GetGold + "\", \"GetFreeGem\":\"" + GetFreeGem + "\", \"GetChargeGem\":\"" + GetChargeGem + "\", \"GetAutoStageTicket\":\"" + GetAutoStageTicket + "\", \"GetItemClassChangeTicket\":\"" + GetItemClassChangeTicket + "\", \"GetItemMainOptionChangeTicket\":\"" + GetItemMainOptionChangeTicket + "\", \"GetItemSubOptionChangeTicket\":\"" + GetItemSubOptionChangeTicket + "\", \"GetFriendPoint\":\"" + GetFriendPoint + "\", \"MyChallengeMoney\":\"" + MyChallengeMoney + "\", \"MyKey\":\"" + MyKey + "\", \"MySpecialKey\":\"" + MySpecialKey + "\", \"MyGold\":\"" + MyGold + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\", \"MyAutoStageTicket\":\"" + MyAutoStageTicket + "\", \"MyItemClassChangeTicket\":\"" + MyItemClassChangeTicket + "\", \"MyItemMainOptionChangeTicket\":\"" + MyItemMainOptionChangeTicket + "\", \"MyItemSubOptionChangeTicket\":\"" + MyItemSubOptionChangeTicket + "\", \"MyFriendPoint\":\"" + MyFriendPoint + "\"}, ";
        // Group 9 has only this builder.
        strLog += "\"I_LogId\": \"9\", \"I_LogDetailId\": \"1\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 10
//I_LogDetailId : 1 TicketSend
    public static void TicketSend(System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, string ReceiveUserID, int MyKey, int MySpecialKey ) {
        // Ticket send record, group 10 and detail 1. After the profile it sends only ReceiveUserID
        // and the sender's MyKey and MySpecialKey balances. No amount sent is included, so any
        // change has to be inferred from balances across records.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"ReceiveUserID\":\"" + ReceiveUserID + "\", \"MyKey\":\"" + MyKey + "\", \"MySpecialKey\":\"" + MySpecialKey + "\"}, ";
        // The group id is the two-character string "10", which fenretoSendGameLog parses to 10.
        strLog += "\"I_LogId\": \"10\", \"I_LogDetailId\": \"1\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        fenretoSendGameLog( strLog );
    }


//I_LogId : 2, 캐쉬 로그
//I_LogDetailId : 1
    public static void CashCharge(System.DateTime Now, string Region, string UDID, string PlatformADID, int TeamLevel, int TopSpecialA, int TopSpecialB, int TopSpecialC, int TopSpecialD, int TopSpecialE, int TopSpecialF, int TopSpecialG, int TopSpecialH, int TopSpecialI, int TopSpecialJ, string Charging, string RecentlyStage, string RStageResult, string TopClear, string Market, string PayAmount, string ItemIdx, string ReceiveUserID, string TID, string MarketTID, int GetChargeGem, int GetFreeGem, int MyFreeGem, int MyChargeGem, int GetAutoStageTicket, int GetItemClassChangeTicket, int GetItemMainOptionChangeTicket, int GetItemSubOptionChangeTicket, int MyAutoStageTicket, int MyItemClassChangeTicket, int MyItemMainOptionChangeTicket, int MyItemSubOptionChangeTicket) {
        // Cash purchase record, group 2 and detail 1. After the profile it writes Market,
        // PayAmount, ItemIdx, ReceiveUserID, TID and MarketTID as strings passed through
        // unchanged, then gem gains and balances, then ticket gains and balances. PayAmount being
        // a string means the amount's formatting is fixed by the caller. The transaction ids are
        // inserted unescaped, so they must not contain double quotes.
        string strLog = "{\"I_LogDes\":{\"Now\":\"" + Now.ToString("yyyy-MM-dd HH:mm:ss") + "\", \"Region\":\"" + Region + "\", \"UDID\":\"" + UDID + "\", \"PlatformADID\":\"" + PlatformADID + "\", \"TeamLevel\":\"" + TeamLevel + "\", \"TopSpecialA\":\"" + TopSpecialA + "\", \"TopSpecialB\":\"" + TopSpecialB + "\", \"TopSpecialC\":\"" + TopSpecialC + "\", \"TopSpecialD\":\"" + TopSpecialD + "\", \"TopSpecialE\":\"" + TopSpecialE + "\", \"TopSpecialF\":\"" + TopSpecialF + "\", \"TopSpecialG\":\"" + TopSpecialG + "\", \"TopSpecialH\":\"" + TopSpecialH + "\", \"TopSpecialI\":\"" + TopSpecialI + "\", \"TopSpecialJ\":\"" + TopSpecialJ + "\", \"Charging\":\"" + Charging + "\", \"RecentlyStage\":\"" + RecentlyStage + "\", \"RStageResult\":\"" + RStageResult + "\", \"TopClear\":\"" + TopClear + "\", \"Market\":\"" + Market + "\", \"PayAmount\":\"" + PayAmount + "\", \"ItemIdx\":\"" + ItemIdx + "\", \"ReceiveUserID\":\"" + ReceiveUserID + "\", \"TID\":\"" + TID + "\", \"MarketTID\":\"" + MarketTID + "\", \"GetChargeGem\":\"" + GetChargeGem + "\", \"GetFreeGem\":\"" + GetFreeGem + "\", \"MyFreeGem\":\"" + MyFreeGem + "\", \"MyChargeGem\":\"" + MyChargeGem + "\", \"GetAutoStageTicket\":\"" + GetAutoStageTicket + "\", \"GetItemClassChangeTicket\":\"" + GetItemClassChangeTicket + "\", \"GetItemMainOptionChangeTicket\":\"" + GetItemMainOptionChangeTicket + "\", \"GetItemSubOptionChangeTicket\":\"" + GetItemSubOptionChangeTicket + "\", \"MyAutoStageTicket\":\"" + MyAutoStageTicket + "\", \"MyItemClassChangeTicket\":\"" + MyItemClassChangeTicket + "\", \"MyItemMainOptionChangeTicket\":\"" + MyItemMainOptionChangeTicket + "\", \"MyItemSubOptionChangeTicket\":\"" + MyItemSubOptionChangeTicket + "\"}, ";
        // Group 2, detail 1. Together with CashExchange's detail 2 and FirstOpen's detail 3, this
        // completes the group.
        strLog += "\"I_LogId\": \"2\", \"I_LogDetailId\": \"1\", \"I_PCSeq\": \"" + _pcSeq + "\", \"I_ConnectIP\": \"0\"}";
        // Uses the same send path as every other builder. The envelope written just above must
        // stay intact, because the send step reads I_LogId and I_LogDetailId from it.
        fenretoSendGameLog( strLog );
    }



}
