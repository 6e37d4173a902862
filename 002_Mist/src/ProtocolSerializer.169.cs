using System;
using System.Collections.Generic;
using ProtoBuf;
using Mist.Common;


public sealed partial class ProtocolSerializer
    : ProtoBuf.Meta.TypeModel
{

		/// <summary>
		/// Reads one S2C_SaveCurrLanguageCode, filling the given instance or creating one if obj is
		/// null. Fields may arrive in any order. A field that repeats overwrites the earlier value.
		/// </summary>
		private static Mist.Common.S2C_SaveCurrLanguageCode Read(Mist.Common.S2C_SaveCurrLanguageCode obj, ProtoBuf.ProtoReader reader)
		{
			// Holds the decoded result code until it is stored on obj. When field 1 is absent,
			// obj.res is never assigned, so a fresh object keeps its own default for res.
			NetResult res0 = default;
			int fieldNumber;

			// ReadFieldHeader returns 0 at the end of this message or sub-message, which ends the
			// loop. Each header is (field << 3) | wire type, so field 1 as a varint arrives as
			// 0x08.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						{
							// The object is created only once the first field is seen. NoteObject
							// registers it with the reader before any field is stored on it.
							if(obj == null)
							{
								Mist.Common.S2C_SaveCurrLanguageCode val = new Mist.Common.S2C_SaveCurrLanguageCode();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							// The result code is sent as a plain int32 and mapped case by case.
							// The wire number and the NetResult member are matched explicitly
							// here, not by casting.
							var tmp = reader.ReadInt32();
							
							switch(tmp)
							{
								// Wire values 1 to 184 each map to one NetResult member. The
								// exception is 8, which has no case and falls to the default like
								// any unlisted value.
								case 1:
								res0 = NetResult.CREATE_SUCCESS;
								break;
								case 2:
								res0 = NetResult.CHANGE_GAMEID_SUCCESS;
								break;
								case 3:
								res0 = NetResult.REGISTERED_GAMEID;
								break;
								case 4:
								res0 = NetResult.SIGN_SUCCESS;
								break;
								case 5:
								res0 = NetResult.PWD_INPUTVALUE_FAIL;
								break;
								case 6:
								res0 = NetResult.GAMEID_INPUTPWD_FAIL;
								break;
								case 7:
								res0 = NetResult.BADSUBPWD;
								break;
								case 9:
								res0 = NetResult.UNDEFINED_USER;
								break;
								case 10:
								res0 = NetResult.ALREADY_LOGON;
								break;
								case 11:
								res0 = NetResult.NOMORE_GAMELOGINCOUNT;
								break;
								case 12:
								res0 = NetResult.SUCCESS_LOGIN;
								break;
								case 13:
								res0 = NetResult.RESTORE_FAIL;
								break;
								case 14:
								res0 = NetResult.CHANGE_PWD_FAIL;
								break;
								case 15:
								res0 = NetResult.CHANGE_PWD_SUCCESS;
								break;
								case 16:
								res0 = NetResult.GAMEID_INPUT_DBERR;
								break;
								case 17:
								res0 = NetResult.RECORD_NOMATCH_INMEM;
								break;
								case 18:
								res0 = NetResult.RECORD_NOMATCH_INDB;
								break;
								case 19:
								res0 = NetResult.SUCCESS_LOGOUT;
								break;
								case 20:
								res0 = NetResult.FAIL_LOGOUT;
								break;
								case 21:
								res0 = NetResult.CHANGE_GAMEID_FAIL;
								break;
								case 22:
								res0 = NetResult.FAILED_SQLITETRNSCT;
								break;
								case 23:
								res0 = NetResult.WORKING;
								break;
								case 24:
								res0 = NetResult.CHARLICENCE_OVERCNT;
								break;
								case 25:
								res0 = NetResult.ALREADY_INCREATECHAR;
								break;
								case 26:
								res0 = NetResult.ALREADY_REGISTERED;
								break;
								case 27:
								res0 = NetResult.GETCHAR_SUCCESS;
								break;
								case 28:
								res0 = NetResult.FAILED_CREATECHAR;
								break;
								case 29:
								res0 = NetResult.NONE_CHARINFO;
								break;
								case 30:
								res0 = NetResult.FAILED_UPDATECHAR;
								break;
								case 31:
								res0 = NetResult.VALIDCHECK_FALSE;
								break;
								case 32:
								res0 = NetResult.NONE_ENTER_WORLD;
								break;
								case 33:
								res0 = NetResult.NONE_ITEMLIST;
								break;
								case 34:
								res0 = NetResult.EXIST_CREATENAME;
								break;
								case 35:
								res0 = NetResult.EXIST_INVENMAX;
								break;
								case 36:
								res0 = NetResult.NONE_ITEMPARAs;
								break;
								case 37:
								res0 = NetResult.EXIST_ITEMTYPE;
								break;
								case 38:
								res0 = NetResult.EXIST_PLACEKEY;
								break;
								case 39:
								res0 = NetResult.EXIST_ITEMINDEX;
								break;
								case 40:
								res0 = NetResult.NONE_EXIST_ITEM;
								break;
								case 41:
								res0 = NetResult.FAIL_INVETORY;
								break;
								case 42:
								res0 = NetResult.EXIST_SAMEITEM;
								break;
								case 43:
								res0 = NetResult.EXIST_ANOTHERITEM;
								break;
								case 44:
								res0 = NetResult.SUCCESS_UPDATEITEM;
								break;
								case 45:
								res0 = NetResult.FAIL_UPDATEITEM;
								break;
								case 46:
								res0 = NetResult.SUCCESS_CREATEGUILD;
								break;
								case 47:
								res0 = NetResult.ALREADY_INGUILD;
								break;
								case 48:
								res0 = NetResult.EXIST_GUILDNAME;
								break;
								case 49:
								res0 = NetResult.FAIL_CREATEGUILD;
								break;
								case 50:
								res0 = NetResult.NONE_CHARLIST;
								break;
								case 51:
								res0 = NetResult.BADGUILD;
								break;
								case 52:
								res0 = NetResult.NO_GUILDMEMBER;
								break;
								case 53:
								res0 = NetResult.QUERY_FAIL;
								break;
								case 54:
								res0 = NetResult.FAIL_ATTACHMENT;
								break;
								case 55:
								res0 = NetResult.ERR_ATTACHMENT;
								break;
								case 56:
								res0 = NetResult.NONE_ROKDATA;
								break;
								case 57:
								res0 = NetResult.INFO_ERROR;
								break;
								case 58:
								res0 = NetResult.RESULT_SUCC;
								break;
								case 59:
								res0 = NetResult.RESULT_FAIL;
								break;
								case 60:
								res0 = NetResult.RESULT_READY;
								break;
								case 61:
								res0 = NetResult.SUCC_LOGIN;
								break;
								case 62:
								res0 = NetResult.SUCC_DROP;
								break;
								case 63:
								res0 = NetResult.SUCC_RELOGIN;
								break;
								case 64:
								res0 = NetResult.EXIST_NAME;
								break;
								case 65:
								res0 = NetResult.EXIST_CHARNAME;
								break;
								case 66:
								res0 = NetResult.EXIST_WORLD;
								break;
								case 67:
								res0 = NetResult.EXIST_USEITEM;
								break;
								case 68:
								res0 = NetResult.EXIST_EFFNUM;
								break;
								case 69:
								res0 = NetResult.EXIST_EFFID;
								break;
								case 70:
								res0 = NetResult.EXIST_EFFVALUE;
								break;
								case 71:
								res0 = NetResult.NONE_CHARID;
								break;
								case 72:
								res0 = NetResult.NONE_ATTACH;
								break;
								case 73:
								res0 = NetResult.NONE_VALUE;
								break;
								case 74:
								res0 = NetResult.NONE_ITEM;
								break;
								case 75:
								res0 = NetResult.NONE_USERINFO;
								break;
								case 76:
								res0 = NetResult.NONE_USERITEMLIST;
								break;
								case 77:
								res0 = NetResult.NONE_CHARNAME;
								break;
								case 78:
								res0 = NetResult.NONE_WARMACHINE;
								break;
								case 79:
								res0 = NetResult.NONE_WMTYPE;
								break;
								case 80:
								res0 = NetResult.NONE_TABLETYPE;
								break;
								case 81:
								res0 = NetResult.NONE_WMINDEX;
								break;
								case 82:
								res0 = NetResult.NONE_GAMEMONEY;
								break;
								case 83:
								res0 = NetResult.NONE_WMLIST;
								break;
								case 84:
								res0 = NetResult.NONE_TABLEKEY;
								break;
								case 85:
								res0 = NetResult.NONE_NEWWM;
								break;
								case 86:
								res0 = NetResult.FAIL_UPDATEWM;
								break;
								case 87:
								res0 = NetResult.NONE_SUBTITEMINDEX;
								break;
								case 88:
								res0 = NetResult.NONE_SUBTPURPOSE;
								break;
								case 89:
								res0 = NetResult.NONE_SUBTWM;
								break;
								case 90:
								res0 = NetResult.NONE_SUBTITEM;
								break;
								case 91:
								res0 = NetResult.NONE_ITEMEFFNUM;
								break;
								case 92:
								res0 = NetResult.NONE_CEFFRESULT;
								break;
								case 93:
								res0 = NetResult.EXIST_JPTYPE;
								break;
								case 94:
								res0 = NetResult.EXIST_FIELDNUM;
								break;
								case 95:
								res0 = NetResult.NONE_JPINFO;
								break;
								case 96:
								res0 = NetResult.EXIST_ROBOTCOMPONENT;
								break;
								case 97:
								res0 = NetResult.EXIST_ROBOTFIELD;
								break;
								case 98:
								res0 = NetResult.NONE_FIELDTABLE;
								break;
								case 99:
								res0 = NetResult.NONE_SPECIALINFO;
								break;
								case 100:
								res0 = NetResult.NONE_MERCENARY;
								break;
								case 101:
								res0 = NetResult.NONE_PARTSLIST;
								break;
								case 102:
								res0 = NetResult.NONE_SHAPESLIST;
								break;
								case 103:
								res0 = NetResult.NONE_RESERVEDMER;
								break;
								case 104:
								res0 = NetResult.NONE_USELIMITTIME;
								break;
								case 105:
								res0 = NetResult.NONE_REALCOOLTIME;
								break;
								case 106:
								res0 = NetResult.NONE_PURPOSEITEM;
								break;
								case 107:
								res0 = NetResult.NONE_LEARNINFO;
								break;
								case 108:
								res0 = NetResult.NONE_EQUIPMENT;
								break;
								case 109:
								res0 = NetResult.NONE_GODLYDATA;
								break;
								case 110:
								res0 = NetResult.NONE_WORLDID;
								break;
								case 111:
								res0 = NetResult.NONE_LOCATIONID;
								break;
								case 112:
								res0 = NetResult.NONE_REGTIME;
								break;
								case 113:
								res0 = NetResult.NONE_DOORIDX;
								break;
								case 114:
								res0 = NetResult.NONE_DOORSPTID;
								break;
								case 115:
								res0 = NetResult.NONE_UOBJIDX;
								break;
								case 116:
								res0 = NetResult.EXIST_NICKNAME;
								break;
								case 117:
								res0 = NetResult.NONE_BLOCKTIMEINFO;
								break;
								case 118:
								res0 = NetResult.NONE_BLOCKREASON;
								break;
								case 119:
								res0 = NetResult.NONE_ADMINLEVEL;
								break;
								case 120:
								res0 = NetResult.NONE_ESCAPEINFO;
								break;
								case 121:
								res0 = NetResult.NONE_BLOCKTYPE;
								break;
								case 122:
								res0 = NetResult.NONE_NICKINFO;
								break;
								case 123:
								res0 = NetResult.NONE_NICKID;
								break;
								case 124:
								res0 = NetResult.NONE_NICKNAME;
								break;
								case 125:
								res0 = NetResult.NONE_GUILDNAME;
								break;
								case 126:
								res0 = NetResult.NONE_MONID;
								break;
								case 127:
								res0 = NetResult.NONE_MONNAME;
								break;
								case 128:
								res0 = NetResult.EXIST_BLOCKTIME;
								break;
								case 129:
								res0 = NetResult.NONE_CHATCHANNEL;
								break;
								case 130:
								res0 = NetResult.EXIST_CHATBLOCKTIME;
								break;
								case 131:
								res0 = NetResult.NONE_EXPREQUEST;
								break;
								case 132:
								res0 = NetResult.NONE_EXPINFO;
								break;
								case 133:
								res0 = NetResult.NONE_USEREXPEVENTID;
								break;
								case 134:
								res0 = NetResult.NONE_USERSURPLUSEXP;
								break;
								case 135:
								res0 = NetResult.NONE_USERCHARDATA;
								break;
								case 136:
								res0 = NetResult.NONE_USERTOTEXP;
								break;
								case 137:
								res0 = NetResult.NONE_USERLVEXP;
								break;
								case 138:
								res0 = NetResult.NONE_USERGODLYEXP;
								break;
								case 139:
								res0 = NetResult.NONE_CHARLEVEL;
								break;
								case 140:
								res0 = NetResult.FAIL_UPDATECHAR;
								break;
								case 141:
								res0 = NetResult.SUCC_UPDATECHAR;
								break;
								case 142:
								res0 = NetResult.NONE_USERLEVEL;
								break;
								case 143:
								res0 = NetResult.NONE_USERGODLYLEVEL;
								break;
								case 144:
								res0 = NetResult.NONE_USERGAMESCORE;
								break;
								case 145:
								res0 = NetResult.NONE_MAXLIMITCNT;
								break;
								case 146:
								res0 = NetResult.NONE_CHANNELID;
								break;
								case 147:
								res0 = NetResult.NONE_TABLELEVEL;
								break;
								case 148:
								res0 = NetResult.NONE_USERTOTSCORE;
								break;
								case 149:
								res0 = NetResult.NONE_CURREXP;
								break;
								case 150:
								res0 = NetResult.NONE_USERIP;
								break;
								case 151:
								res0 = NetResult.NONE_USERNIKC;
								break;
								case 152:
								res0 = NetResult.NONE_CHARGROUP;
								break;
								case 153:
								res0 = NetResult.NONE_CHARPOS;
								break;
								case 154:
								res0 = NetResult.NONE_PLAYERINFO;
								break;
								case 155:
								res0 = NetResult.NOT_TIMECNT;
								break;
								case 156:
								res0 = NetResult.NONE_WAREHOUSEMONEY;
								break;
								case 157:
								res0 = NetResult.USE_WDPASSWORD;
								break;
								case 158:
								res0 = NetResult.SAME_WDPASSWORD;
								break;
								case 159:
								res0 = NetResult.USE_SDPASSWORD;
								break;
								case 160:
								res0 = NetResult.SAME_SDPASSWORD;
								break;
								case 161:
								res0 = NetResult.NONE_ACCMONEY;
								break;
								case 162:
								res0 = NetResult.NONE_CHANGEUSER;
								break;
								case 163:
								res0 = NetResult.NONE_ACCOUNT;
								break;
								case 164:
								res0 = NetResult.NONE_GAMECNTTIME;
								break;
								case 165:
								res0 = NetResult.NONE_BIRTHDAY;
								break;
								case 166:
								res0 = NetResult.NONE_WEBPASSWD;
								break;
								case 167:
								res0 = NetResult.NONE_CHUSEEID;
								break;
								case 168:
								res0 = NetResult.NO_CHANGE_NAME;
								break;
								case 169:
								res0 = NetResult.BADFIELD_INFO;
								break;
								case 170:
								res0 = NetResult.NO_JOINPROP;
								break;
								case 171:
								res0 = NetResult.NONE_JoinCURRENCY;
								break;
								case 172:
								res0 = NetResult.NONE_JoinUSETIME;
								break;
								case 173:
								res0 = NetResult.NONE_Tick;
								break;
								case 174:
								res0 = NetResult.NONE_LEVEL;
								break;
								case 175:
								res0 = NetResult.BAD_CHARDATA;
								break;
								case 176:
								res0 = NetResult.EXIST_NEWNICKNAME;
								break;
								case 177:
								res0 = NetResult.CHECK_EVENT_USER;
								break;
								case 178:
								res0 = NetResult.EVENT_AMITOY;
								break;
								case 179:
								res0 = NetResult.NO_ENOUGH_CONITEMCNT;
								break;
								case 180:
								res0 = NetResult.NONE_MERC;
								break;
								case 181:
								res0 = NetResult.ALREADY_USING;
								break;
								case 182:
								res0 = NetResult.NEW_DAY;
								break;
								case 183:
								res0 = NetResult.NONE_EXP;
								break;
								case 184:
								res0 = NetResult.NO_ENOUGH_VOUCHER;
								break;
								// An unknown result code throws instead of being stored, so a
								// newer server code fails the whole read rather than producing an
								// out-of-range enum.
								default:
								reader.ThrowEnumException(typeof(NetResult), tmp);
								break;
							}
							obj.res = res0;
						}
						break;
					case 2:
						{
							if(obj == null)
							{
								Mist.Common.S2C_SaveCurrLanguageCode val = new Mist.Common.S2C_SaveCurrLanguageCode();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							// Field 2 is length-delimited: header (2 << 3) | 2 = 0x12, then the
							// UTF-8 bytes.
							var tmp1 = reader.ReadString();
							
							// A null result leaves language_code as it was. An empty string is
							// still assigned.
							if(tmp1 != null)
							{
								obj.language_code = tmp1;
							}
						}
						break;
					// Unrecognised field numbers are kept as extension data on obj rather than
					// dropped. This lets a Write of the same object emit them again.
					default:
						{
							if(obj == null)
							{
								Mist.Common.S2C_SaveCurrLanguageCode val = new Mist.Common.S2C_SaveCurrLanguageCode();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							reader.AppendExtensionData(obj);
						}
						break;
				}
			}
			// An empty message never enters the loop, so an instance is still created here. The
			// caller always gets a non-null object back.
			if(obj == null)
			{
				Mist.Common.S2C_SaveCurrLanguageCode val = new Mist.Common.S2C_SaveCurrLanguageCode();
				ProtoBuf.ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			return obj;
		}
		/// <summary>
		/// Writes one EmergencyNoticeInfo: field 1 notice_type, field 2 contents, then any retained
		/// unknown fields.
		/// </summary>
		private static void Write(Mist.Common.EmergencyNoticeInfo obj, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted. A derived instance throws, because its extra
			// members would have nowhere to go in this layout.
			if(obj.GetType() != typeof(Mist.Common.EmergencyNoticeInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.EmergencyNoticeInfo), obj.GetType());
			}
			
			// notice_type is written even when it is 0, so the field is always present on the
			// wire. A negative value takes 10 bytes as an int32 varint.
			int val0 = obj.notice_type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)val0, writer);
			string val1 = obj.contents;
			// A null contents is left out entirely. On reading it back, contents is then not
			// assigned.
			if(val1 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(val1, writer);
			}
			// Unknown fields captured during a Read are written after the known ones, so a
			// read-then-write round trip keeps them.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads one EmergencyNoticeInfo. It is called with a null obj for each element of
		/// S2C_EmergencyNotice's list, so each element gets a fresh instance.
		/// </summary>
		private static Mist.Common.EmergencyNoticeInfo Read(Mist.Common.EmergencyNoticeInfo obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						{
							if(obj == null)
							{
								Mist.Common.EmergencyNoticeInfo val = new Mist.Common.EmergencyNoticeInfo();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							int val0 = reader.ReadInt32();
							obj.notice_type = val0;
						}
						break;
					case 2:
						{
							if(obj == null)
							{
								Mist.Common.EmergencyNoticeInfo val = new Mist.Common.EmergencyNoticeInfo();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							// As in the writer, a null string does not overwrite an existing
							// contents value.
							string val1 = reader.ReadString();
							
							if(val1 != null)
							{
								obj.contents = val1;
							}
						}
						break;
					default:
						{
							if(obj == null)
							{
								Mist.Common.EmergencyNoticeInfo val = new Mist.Common.EmergencyNoticeInfo();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							reader.AppendExtensionData(obj);
						}
						break;
				}
			}
			if(obj == null)
			{
				Mist.Common.EmergencyNoticeInfo val = new Mist.Common.EmergencyNoticeInfo();
				ProtoBuf.ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			return obj;
		}
		/// <summary>
		/// Writes S2C_EmergencyNotice. Its list is a repeated non-packed field 1, one header per
		/// element.
		/// </summary>
		private static void Write(Mist.Common.S2C_EmergencyNotice obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(Mist.Common.S2C_EmergencyNotice))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_EmergencyNotice), obj.GetType());
			}
			
			var list0 = obj.notice_info_list;
			// A null list writes no field 1 at all. An empty list writes the same bytes, so the
			// two cannot be told apart after a round trip.
			if(list0 != null)
			{
				foreach(var tmp in list0)
				{
					// Each element is its own length-delimited entry, so the wire type is String
					// even though the payload is a message.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem bracket the nested write so the element's length
					// prefix can be filled in. The token must be passed back unchanged.
					var oldToken = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
					Write(tmp, writer);
					ProtoBuf.ProtoWriter.EndSubItem(oldToken, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads S2C_EmergencyNotice. Elements are gathered from consecutive field-1 entries.
		/// </summary>
		private static Mist.Common.S2C_EmergencyNotice Read(Mist.Common.S2C_EmergencyNotice obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						{
							if(obj == null)
							{
								Mist.Common.S2C_EmergencyNotice val = new Mist.Common.S2C_EmergencyNotice();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							// Items are appended to the list already on obj, so reading into an
							// existing instance adds to its entries rather than replacing them.
							var tmpList = obj.notice_info_list;
							
							if(tmpList == null)
							{
								tmpList = new List<Mist.Common.EmergencyNoticeInfo>();
							}
							// The current field number is kept so the loop below only consumes
							// further headers with the same number.
							int num = reader.FieldNumber;
							// The first element's header was already read by the outer loop, hence
							// do/while. TryReadFieldHeader consumes the next header only when it
							// matches num. Otherwise it leaves the header for the outer switch.
							do
							{
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
								// Passing a typed null selects the EmergencyNoticeInfo overload
								// and makes it allocate a new element.
								Mist.Common.EmergencyNoticeInfo item = Read((Mist.Common.EmergencyNoticeInfo)null, reader);
								// EndSubItem checks that the element consumed exactly its length
								// prefix before the next one is read.
								ProtoBuf.ProtoReader.EndSubItem(token, reader);
								tmpList.Add(item);
							}
							while (reader.TryReadFieldHeader(num));
						}
						break;
					default:
						{
							if(obj == null)
							{
								Mist.Common.S2C_EmergencyNotice val = new Mist.Common.S2C_EmergencyNotice();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							reader.AppendExtensionData(obj);
						}
						break;
				}
			}
			if(obj == null)
			{
				Mist.Common.S2C_EmergencyNotice val = new Mist.Common.S2C_EmergencyNotice();
				ProtoBuf.ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			return obj;
		}
		/// <summary>
		/// Writes S2C_UpdateChatServerInfo, with chat_server_list as a repeated non-packed field 1
		/// in the same layout as the notice list.
		/// </summary>
		private static void Write(Mist.Common.S2C_UpdateChatServerInfo obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(Mist.Common.S2C_UpdateChatServerInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_UpdateChatServerInfo), obj.GetType());
			}
			
			var list0 = obj.chat_server_list;
			// A null list and an empty list both produce no field 1.
			if(list0 != null)
			{
				foreach(var tmp in list0)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					// Each ChatServerList element is length-prefixed through the StartSubItem and
					// EndSubItem pair.
					var oldToken = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
					Write(tmp, writer);
					ProtoBuf.ProtoWriter.EndSubItem(oldToken, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads S2C_UpdateChatServerInfo. Consecutive field-1 entries are appended to
		/// chat_server_list in wire order.
		/// </summary>
		private static Mist.Common.S2C_UpdateChatServerInfo Read(Mist.Common.S2C_UpdateChatServerInfo obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						{
							if(obj == null)
							{
								Mist.Common.S2C_UpdateChatServerInfo val = new Mist.Common.S2C_UpdateChatServerInfo();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							// Entries are added to whatever list obj already holds, so reuse of an
							// instance accumulates servers.
							var tmpList = obj.chat_server_list;
							
							if(tmpList == null)
							{
								tmpList = new List<Mist.Common.S2C_UpdateChatServerInfo.ChatServerList>();
							}
							// Only headers repeating this field number are consumed by the inner
							// loop. Any other field goes back through the outer switch.
							int num = reader.FieldNumber;
							do
							{
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
								// The typed null picks the ChatServerList reader and gives each
								// entry a new instance.
								Mist.Common.S2C_UpdateChatServerInfo.ChatServerList item = Read((Mist.Common.S2C_UpdateChatServerInfo.ChatServerList)null, reader);
								ProtoBuf.ProtoReader.EndSubItem(token, reader);
								tmpList.Add(item);
							}
							while (reader.TryReadFieldHeader(num));
						}
						break;
					default:
						{
							if(obj == null)
							{
								Mist.Common.S2C_UpdateChatServerInfo val = new Mist.Common.S2C_UpdateChatServerInfo();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							reader.AppendExtensionData(obj);
						}
						break;
				}
			}
			if(obj == null)
			{
				Mist.Common.S2C_UpdateChatServerInfo val = new Mist.Common.S2C_UpdateChatServerInfo();
				ProtoBuf.ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			return obj;
		}
}
