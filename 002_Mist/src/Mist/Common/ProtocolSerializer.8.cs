using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591
namespace Mist.Common {
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads one S2C_Challenge_Set_Start_Stage_Time message from source. When instance is non-null,
  /// the fields read are merged into that object and the same object is returned. When it is null,
  /// a new object is made the first time one is needed. Only field 1, the result code, is decoded.
  /// Every other field number is kept as extension data.
  /// </summary>
  private static global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time Read(global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time instance, global::ProtoBuf.ProtoReader source)
  {
    // Holds the decoded result between the switch and the assignment to res. Its default value is
    // never stored: every case that falls through to the assignment sets it first, and unmatched
    // values throw before the assignment.
    global::Mist.Common.NetResult field1 = default(global::Mist.Common.NetResult);
    int num;
    // ReadFieldHeader returns 0 at the end of this message, which ends the loop. Any positive
    // result is a field number to dispatch on. Fields may arrive in any order, and each is handled
    // as it comes.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          // The object is created lazily, just before its first field is stored. A caller-supplied
          // instance is reused as is, and an object is only allocated when the stream actually
          // yields a field.
          if (instance == null)
          {
            global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time local = new global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time();
            // NoteObject registers the new object with the reader as soon as it exists, before any
            // of its content is read. This way the reader tracks it as the object being built. The
            // same create-and-register step is repeated in each branch and after the loop, so the
            // object is registered on whichever path first creates it.
            global::ProtoBuf.ProtoReader.NoteObject((object) local, source);
            instance = local;
          }
          // The result code arrives as an int32 varint and is matched to NetResult by wire number
          // through this switch, not by a numeric cast. For example, a wire value of 6 gives
          // NetResult.LoginSuccess and 184 gives NetResult.FailCharacterTalentSkillBuff. Values
          // are matched one by one, so the order of cases does not matter. Only the listed numbers
          // are accepted.
          int num1 = source.ReadInt32();
          switch (num1)
          {
            case 1:
              field1 = global::Mist.Common.NetResult.ProtocolSerErr;
              break;
            case 2:
              field1 = global::Mist.Common.NetResult.ProtocolDeSerErr;
              break;
            case 3:
              field1 = global::Mist.Common.NetResult.ServerInternalError;
              break;
            case 4:
              field1 = global::Mist.Common.NetResult.SqlFailure;
              break;
            case 5:
              field1 = global::Mist.Common.NetResult.CreateAccountSuccess;
              break;
            case 6:
              field1 = global::Mist.Common.NetResult.LoginSuccess;
              break;
            case 7:
              field1 = global::Mist.Common.NetResult.ComeOtherPlace;
              break;
            // There is no case for 8; the cases go from 7 straight to 9. A wire value of 8
            // therefore reaches the default branch and throws like any other unlisted number.
            case 9:
              field1 = global::Mist.Common.NetResult.LoginFailureButNewAccount;
              break;
            case 10:
              field1 = global::Mist.Common.NetResult.LoginAccountNotExist;
              break;
            case 11:
              field1 = global::Mist.Common.NetResult.CreateAccountFailure;
              break;
            case 12:
              field1 = global::Mist.Common.NetResult.GM_KickCharacterSuccess;
              break;
            case 13:
              field1 = global::Mist.Common.NetResult.GM_KickCharacterFailure;
              break;
            case 14:
              field1 = global::Mist.Common.NetResult.LoginServerCountLimit;
              break;
            case 15:
              field1 = global::Mist.Common.NetResult.LoginUnderAuth;
              break;
            case 16:
              field1 = global::Mist.Common.NetResult.LoginCancelAuth;
              break;
            case 17:
              field1 = global::Mist.Common.NetResult.LoginDisable;
              break;
            case 18:
              field1 = global::Mist.Common.NetResult.LoginUpdatePcbang;
              break;
            case 19:
              field1 = global::Mist.Common.NetResult.VersionCheck;
              break;
            case 20:
              field1 = global::Mist.Common.NetResult.LoginError;
              break;
            case 21:
              field1 = global::Mist.Common.NetResult.UpgradeVersionSuccess;
              break;
            case 22:
              field1 = global::Mist.Common.NetResult.InputFieldEmpty;
              break;
            case 23:
              field1 = global::Mist.Common.NetResult.TextMessageEmpty;
              break;
            case 24:
              field1 = global::Mist.Common.NetResult.MailTitleEmpty;
              break;
            case 25:
              field1 = global::Mist.Common.NetResult.UserFightPointInvalid;
              break;
            case 26:
              field1 = global::Mist.Common.NetResult.AId_Date_Invalid;
              break;
            case 27:
              field1 = global::Mist.Common.NetResult.AccessDenied;
              break;
            case 28:
              field1 = global::Mist.Common.NetResult.HuntItemCheckFailure;
              break;
            case 29:
              field1 = global::Mist.Common.NetResult.InventoryTabEmpty;
              break;
            case 30:
              field1 = global::Mist.Common.NetResult.MailAbsent;
              break;
            case 31:
              field1 = global::Mist.Common.NetResult.MailAlreadyAccepted;
              break;
            case 32:
              field1 = global::Mist.Common.NetResult.MailItemEmpty_IE;
              break;
            case 33:
              field1 = global::Mist.Common.NetResult.MailInventoryFull_IE;
              break;
            case 34:
              field1 = global::Mist.Common.NetResult.CreateMailFailure;
              break;
            case 35:
              field1 = global::Mist.Common.NetResult.UpdateMailStatusFailure;
              break;
            case 36:
              field1 = global::Mist.Common.NetResult.UnauthorizedAccess;
              break;
            case 37:
              field1 = global::Mist.Common.NetResult.SuccessInsert;
              break;
            case 38:
              field1 = global::Mist.Common.NetResult.FailInsert;
              break;
            case 39:
              field1 = global::Mist.Common.NetResult.SuccessDelete;
              break;
            case 40:
              field1 = global::Mist.Common.NetResult.FailDelete;
              break;
            case 41:
              field1 = global::Mist.Common.NetResult.SuccessUpdate;
              break;
            case 42:
              field1 = global::Mist.Common.NetResult.FailUpdate;
              break;
            case 43:
              field1 = global::Mist.Common.NetResult.GameServerError;
              break;
            case 44:
              field1 = global::Mist.Common.NetResult.ChatInstanceType_NG;
              break;
            case 45:
              field1 = global::Mist.Common.NetResult.InvalidUserData;
              break;
            case 46:
              field1 = global::Mist.Common.NetResult.InvalidFightData;
              break;
            case 47:
              field1 = global::Mist.Common.NetResult.InvalidFightUnit;
              break;
            case 48:
              field1 = global::Mist.Common.NetResult.InvalidBuffData;
              break;
            case 49:
              field1 = global::Mist.Common.NetResult.FriendListIsFull_To;
              break;
            case 50:
              field1 = global::Mist.Common.NetResult.DarkListIsFull_To;
              break;
            case 51:
              field1 = global::Mist.Common.NetResult.FriendListIsFull_From;
              break;
            case 52:
              field1 = global::Mist.Common.NetResult.DarkListIsFull_From;
              break;
            case 53:
              field1 = global::Mist.Common.NetResult.NotFriendType_To_Accept;
              break;
            case 54:
              field1 = global::Mist.Common.NetResult.NotDarkType_To_Accept;
              break;
            case 55:
              field1 = global::Mist.Common.NetResult.NotFriendType_To_Cancel;
              break;
            case 56:
              field1 = global::Mist.Common.NetResult.NotDarkType_To_Cancel;
              break;
            case 57:
              field1 = global::Mist.Common.NetResult.RequestTypeIsNotConfirm;
              break;
            case 58:
              field1 = global::Mist.Common.NetResult.RequestTypeIsNotAccept;
              break;
            case 59:
              field1 = global::Mist.Common.NetResult.InvalidListType;
              break;
            case 60:
              field1 = global::Mist.Common.NetResult.ContactCharacter_IsNot_Exist;
              break;
            case 61:
              field1 = global::Mist.Common.NetResult.InvalidCharacterName;
              break;
            case 62:
              field1 = global::Mist.Common.NetResult.ClientWorldEmpty;
              break;
            case 63:
              field1 = global::Mist.Common.NetResult.ClientMissionEmpty;
              break;
            case 64:
              field1 = global::Mist.Common.NetResult.InvaildIntialPosition;
              break;
            case 65:
              field1 = global::Mist.Common.NetResult.PartyFull;
              break;
            case 66:
              field1 = global::Mist.Common.NetResult.NotPartyType_To_Invite;
              break;
            case 67:
              field1 = global::Mist.Common.NetResult.NotPartyType_To_Accept;
              break;
            case 68:
              field1 = global::Mist.Common.NetResult.NotPartyType_To_Join;
              break;
            case 69:
              field1 = global::Mist.Common.NetResult.NotPartyType_To_Cancel;
              break;
            case 70:
              field1 = global::Mist.Common.NetResult.NotPartyLeader;
              break;
            case 71:
              field1 = global::Mist.Common.NetResult.ClientCheckPointEmpty;
              break;
            case 72:
              field1 = global::Mist.Common.NetResult.ClientFieldEmpty;
              break;
            case 73:
              field1 = global::Mist.Common.NetResult.ClientAnimationTypeEmpty;
              break;
            case 74:
              field1 = global::Mist.Common.NetResult.ClientAppearIdEmpty;
              break;
            case 75:
              field1 = global::Mist.Common.NetResult.ClientHairStyleEmpty;
              break;
            case 76:
              field1 = global::Mist.Common.NetResult.ClientHairColorEmpty;
              break;
            case 77:
              field1 = global::Mist.Common.NetResult.ClientFaceTypeEmpty;
              break;
            case 78:
              field1 = global::Mist.Common.NetResult.ClientSkinColorEmpty;
              break;
            case 79:
              field1 = global::Mist.Common.NetResult.GM_Item_Create_Decline;
              break;
            case 80:
              field1 = global::Mist.Common.NetResult.CharacterAbsent;
              break;
            case 81:
              field1 = global::Mist.Common.NetResult.NotAccount_OwnCharacter;
              break;
            case 82:
              field1 = global::Mist.Common.NetResult.ClientLocationNumber_Invalid;
              break;
            case 83:
              field1 = global::Mist.Common.NetResult.GuildNameExist;
              break;
            case 84:
              field1 = global::Mist.Common.NetResult.GuildCreateSuccess;
              break;
            case 85:
              field1 = global::Mist.Common.NetResult.GuildCreateFailure;
              break;
            case 86:
              field1 = global::Mist.Common.NetResult.GuildHasDistractedStatus;
              break;
            case 87:
              field1 = global::Mist.Common.NetResult.GuildLeaveSuccess;
              break;
            case 88:
              field1 = global::Mist.Common.NetResult.GuildLeaveFailure;
              break;
            case 89:
              field1 = global::Mist.Common.NetResult.GuildJoinSuccess;
              break;
            case 90:
              field1 = global::Mist.Common.NetResult.GuildJoinFailure;
              break;
            case 91:
              field1 = global::Mist.Common.NetResult.GuildAccessSuccess;
              break;
            case 92:
              field1 = global::Mist.Common.NetResult.GuildAccessFailure;
              break;
            case 93:
              field1 = global::Mist.Common.NetResult.GuildNameEmpty;
              break;
            case 94:
              field1 = global::Mist.Common.NetResult.GuildNameLenLessThanTwo;
              break;
            case 95:
              field1 = global::Mist.Common.NetResult.GuildNameCharAbsent;
              break;
            case 96:
              field1 = global::Mist.Common.NetResult.GuildNameCharCountLess;
              break;
            case 97:
              field1 = global::Mist.Common.NetResult.GuildNameCharCountOver;
              break;
            case 98:
              field1 = global::Mist.Common.NetResult.Guild_Apply_Reject;
              break;
            case 99:
              field1 = global::Mist.Common.NetResult.Guild_Member_Complete;
              break;
            case 100:
              field1 = global::Mist.Common.NetResult.Guild_Master_Upgrade_Limit;
              break;
            case 101:
              field1 = global::Mist.Common.NetResult.Guild_Auth_Apply_Not;
              break;
            case 102:
              field1 = global::Mist.Common.NetResult.Guild_Auth_Reject;
              break;
            case 103:
              field1 = global::Mist.Common.NetResult.Guild_Auth_Upgrade_Fail;
              break;
            case 104:
              field1 = global::Mist.Common.NetResult.Guild_Notice_CharAbsent;
              break;
            case 105:
              field1 = global::Mist.Common.NetResult.ChattingBlocked;
              break;
            case 106:
              field1 = global::Mist.Common.NetResult.InitPostionMove;
              break;
            case 107:
              field1 = global::Mist.Common.NetResult.ItemDurabilityZero;
              break;
            case 108:
              field1 = global::Mist.Common.NetResult.DayQuestOverflow;
              break;
            case 109:
              field1 = global::Mist.Common.NetResult.DayQuestEntryEmpty;
              break;
            case 110:
              field1 = global::Mist.Common.NetResult.TutorialAlreadyEnd;
              break;
            case 111:
              field1 = global::Mist.Common.NetResult.TutorialPositionValueEmpty;
              break;
            case 112:
              field1 = global::Mist.Common.NetResult.SuccessTutorialInit;
              break;
            case 113:
              field1 = global::Mist.Common.NetResult.TutorialKeyValueError;
              break;
            case 114:
              field1 = global::Mist.Common.NetResult.InitPostionError;
              break;
            case 115:
              field1 = global::Mist.Common.NetResult.NotFriendList;
              break;
            case 116:
              field1 = global::Mist.Common.NetResult.NotDarkList;
              break;
            case 117:
              field1 = global::Mist.Common.NetResult.Friend_Not_Exist;
              break;
            case 118:
              field1 = global::Mist.Common.NetResult.Friend_Not_Login;
              break;
            case 119:
              field1 = global::Mist.Common.NetResult.ChatItemEmptyError;
              break;
            case 120:
              field1 = global::Mist.Common.NetResult.SystemMessageEmptyError;
              break;
            case 121:
              field1 = global::Mist.Common.NetResult.SystemMessageValueError;
              break;
            case 122:
              field1 = global::Mist.Common.NetResult.SystemMessageKeyError;
              break;
            case 123:
              field1 = global::Mist.Common.NetResult.WorldTableNotExist;
              break;
            case 124:
              field1 = global::Mist.Common.NetResult.ReceiveMailClientError;
              break;
            case 125:
              field1 = global::Mist.Common.NetResult.DBLoadTableError;
              break;
            case 126:
              field1 = global::Mist.Common.NetResult.CharacterNotInWorldStatus;
              break;
            case 127:
              field1 = global::Mist.Common.NetResult.CharacterAddExpFail;
              break;
            case 128:
              field1 = global::Mist.Common.NetResult.CharacterPositionUpdateFail;
              break;
            case 129:
              field1 = global::Mist.Common.NetResult.PossibleToSelectNation;
              break;
            case 130:
              field1 = global::Mist.Common.NetResult.SelectNationalityFirst;
              break;
            case 131:
              field1 = global::Mist.Common.NetResult.InvalidNationType;
              break;
            case 132:
              field1 = global::Mist.Common.NetResult.NotMatchValue_Client_DummyPoint;
              break;
            case 133:
              field1 = global::Mist.Common.NetResult.DuplicationGuildName;
              break;
            case 134:
              field1 = global::Mist.Common.NetResult.ClientPetLocationNumber_Invalid;
              break;
            case 135:
              field1 = global::Mist.Common.NetResult.ComboCharacterIDEmptyError;
              break;
            case 136:
              field1 = global::Mist.Common.NetResult.ComboCharacterUpdateError;
              break;
            case 137:
              field1 = global::Mist.Common.NetResult.GuildLevelupComplete;
              break;
            case 138:
              field1 = global::Mist.Common.NetResult.GuildUpdateExpError;
              break;
            case 139:
              field1 = global::Mist.Common.NetResult.GuildUpgradeError;
              break;
            case 140:
              field1 = global::Mist.Common.NetResult.GuildMaxError;
              break;
            case 141:
              field1 = global::Mist.Common.NetResult.ClientDataTableEmptyValue;
              break;
            case 142:
              field1 = global::Mist.Common.NetResult.EvolutionStep_Max_Error;
              break;
            case 143:
              field1 = global::Mist.Common.NetResult.StatUpgradeError;
              break;
            case 144:
              field1 = global::Mist.Common.NetResult.StatChangeError;
              break;
            case 145:
              field1 = global::Mist.Common.NetResult.PointAllocateError;
              break;
            case 146:
              field1 = global::Mist.Common.NetResult.PointTotalError;
              break;
            case 147:
              field1 = global::Mist.Common.NetResult.GuildMaxOverError;
              break;
            case 148:
              field1 = global::Mist.Common.NetResult.GuildMaxTypeParamError;
              break;
            case 149:
              field1 = global::Mist.Common.NetResult.Result_InventoryFull;
              break;
            case 150:
              field1 = global::Mist.Common.NetResult.ItemDurabilityError;
              break;
            case 151:
              field1 = global::Mist.Common.NetResult.CharacterNewbComplete;
              break;
            case 152:
              field1 = global::Mist.Common.NetResult.NotCheckParams_Client;
              break;
            case 153:
              field1 = global::Mist.Common.NetResult.IntensityUpgradeError;
              break;
            case 154:
              field1 = global::Mist.Common.NetResult.UpgradeMaterialError;
              break;
            case 155:
              field1 = global::Mist.Common.NetResult.IntensityPhaseError;
              break;
            case 156:
              field1 = global::Mist.Common.NetResult.GuildMaxLevelOver;
              break;
            case 157:
              field1 = global::Mist.Common.NetResult.MeritorYouNotEnough;
              break;
            case 158:
              field1 = global::Mist.Common.NetResult.ClientEntitySpawnCheckColliderTypeEmpty;
              break;
            case 159:
              field1 = global::Mist.Common.NetResult.ClientEntitySpawnItemTableIdEmpty;
              break;
            case 160:
              field1 = global::Mist.Common.NetResult.ClientEntitySpawnItemCountEmpty;
              break;
            case 161:
              field1 = global::Mist.Common.NetResult.ClientEntitySpawnMaxCountEmpty;
              break;
            case 162:
              field1 = global::Mist.Common.NetResult.ClientEntitySpawnDeadTimeEmpty;
              break;
            case 163:
              field1 = global::Mist.Common.NetResult.ClientEntitySpawnSpawnTimeEmpty;
              break;
            case 164:
              field1 = global::Mist.Common.NetResult.ClientEntityAttackCharacterIdEmpty;
              break;
            case 165:
              field1 = global::Mist.Common.NetResult.ClientEntityCurseCharacterIdEmpty;
              break;
            case 166:
              field1 = global::Mist.Common.NetResult.ClientEntityTrapPowerEmpty;
              break;
            case 167:
              field1 = global::Mist.Common.NetResult.ClientEntityTrapEnterCharacterIdEmpty;
              break;
            case 168:
              field1 = global::Mist.Common.NetResult.ClientEntityItemTableIdCountEmpty;
              break;
            case 169:
              field1 = global::Mist.Common.NetResult.ClientEntityItemTableIdCountOverFlow;
              break;
            case 170:
              field1 = global::Mist.Common.NetResult.ClientBulletTypeValueEmpty;
              break;
            case 171:
              field1 = global::Mist.Common.NetResult.ClientBulletTypeValueOverFlow;
              break;
            case 172:
              field1 = global::Mist.Common.NetResult.InitCheckParams_Client;
              break;
            case 173:
              field1 = global::Mist.Common.NetResult.ResumeMax_CantSkillStart;
              break;
            case 174:
              field1 = global::Mist.Common.NetResult.GuildLenError;
              break;
            case 175:
              field1 = global::Mist.Common.NetResult.ClientSpawnQuest;
              break;
            case 176:
              field1 = global::Mist.Common.NetResult.NotArchived_QuestEntry_Changed_To_Achivement;
              break;
            case 177:
              field1 = global::Mist.Common.NetResult.Lower_MeritorYou_Threan_ScoreAward;
              break;
            case 178:
              field1 = global::Mist.Common.NetResult.NotEnough_Award_Point;
              break;
            case 179:
              field1 = global::Mist.Common.NetResult.ClientGuildDonation;
              break;
            case 180:
              field1 = global::Mist.Common.NetResult.EnhancementMaxLevel;
              break;
            case 181:
              field1 = global::Mist.Common.NetResult.EnhancementCostValueNotEnough;
              break;
            case 182:
              field1 = global::Mist.Common.NetResult.EnhancementExceptionToCreateItem;
              break;
            case 183:
              field1 = global::Mist.Common.NetResult.CharacterIsNot_InPlace;
              break;
            case 184:
              field1 = global::Mist.Common.NetResult.FailCharacterTalentSkillBuff;
              break;
            default:
              // Every wire value without a case above lands here: 0, 8, negative numbers and
              // anything above 184. protobuf-net's ThrowEnumException throws, so the whole read
              // fails and the assignment to instance.res is never reached with an unmapped value.
              // If a NetResult member can arrive in this reply, it needs a case for its wire
              // number here, or decoding that reply will fail.
              source.ThrowEnumException(typeof (global::Mist.Common.NetResult), num1);
              break;
          }
          // Each occurrence of field 1 overwrites res. If the field appears more than once in the
          // stream, the last value read wins and earlier ones are discarded.
          instance.res = field1;
          // This continue belongs to the enclosing while loop, not the switch, so the next field
          // header is read straight after res is set.
          continue;
        default:
          // This is the same lazy creation as for field 1. The unknown field needs a target object
          // before it can be attached as extension data, so creation has to come before
          // AppendExtensionData.
          if (instance == null)
          {
            global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time local = new global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time();
            global::ProtoBuf.ProtoReader.NoteObject((object) local, source);
            instance = local;
          }
          // Unknown field numbers are stored on the instance as extension data, not skipped, so
          // their content is kept. The cast needs the message type to implement IExtensible. If it
          // does not, this line throws InvalidCastException instead of reading the field.
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          // After the unknown field is stored, reading goes on with the next header. Unknown
          // fields never end the loop early and never overwrite res.
          continue;
      }
    }
    // instance is still null here only when no caller object was passed and the message held no
    // fields at all, for example a zero-length payload. A new object is still created and
    // registered, so this method never returns null. In that case res keeps the value set by the
    // type itself, because nothing was read into it.
    if (instance == null)
    {
      global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time local = new global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time();
      global::ProtoBuf.ProtoReader.NoteObject((object) local, source);
      instance = local;
    }
    return instance;
  }
}
}
#pragma warning restore CS1591
