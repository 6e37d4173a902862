using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	// static serializer code for Mist.Common.S2C_SaveTutorialIndex
	static Mist.Common.S2C_SaveTutorialIndex Read(Mist.Common.S2C_SaveTutorialIndex value, ProtoReader source)
	{
		// Reads an S2C_SaveTutorialIndex from the current message. A non-null value is merged into
		// rather than replaced. A null one is created on the first field seen, or at the end if
		// the message carries no fields. res starts at the enum's default and only reaches the
		// object once a field 1 number has been mapped.
		Mist.Common.NetResult res = default(Mist.Common.NetResult);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int number;
			switch (field)
			{
				case 1:
				{
					// Every branch creates the object before touching it, because value is null
					// when the caller wants a fresh message. NoteObject registers the new object
					// with the reader so that reference-tracked data can point back to it.
					if (value == null)
					{
						value = new Mist.Common.S2C_SaveTutorialIndex();
						ProtoReader.NoteObject(value, source);
					}

					number = source.ReadInt32();
					// Wire numbers are mapped to NetResult members one by one, not cast, so the
					// enum's own numeric values never decide what is read. Only 1 to 7 and 9 to
					// 184 are accepted. Any other number, 0 and 8 included, goes to the default
					// branch. A new NetResult member needs its own case here, or replies carrying
					// it fail to read.
					switch (number)
					{
						case 1:
						{
							res = Mist.Common.NetResult.SUCCEED;
							break;
						}
						case 2:
						{
							res = Mist.Common.NetResult.FAILED;
							break;
						}
						case 3:
						{
							res = Mist.Common.NetResult.SERVER_INNER_ERROR;
							break;
						}
						case 4:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_HOST_NOT_EXIST;
							break;
						}
						case 5:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_REC_TIME_OUT;
							break;
						}
						case 6:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_HOLDEON_RESULT;
							break;
						}
						case 7:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ARG;
							break;
						}
						case 9:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_LOG_FAILED;
							break;
						}
						case 10:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_BEHAVIOR_ID;
							break;
						}
						case 11:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_FRIEND_ID;
							break;
						}
						case 12:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_INVITEE_INFO;
							break;
						}
						case 13:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_USER_IN_BLACKLIST;
							break;
						}
						case 14:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_SERVERBLOCK;
							break;
						}
						case 15:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_SERVERBLOCK_NOT_OPEN;
							break;
						}
						case 16:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_SERVERBLOCK_IN_COUNTDOWN;
							break;
						}
						case 17:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_WCACHE_INDEX_INVALID;
							break;
						}
						case 18:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_MIST_ID;
							break;
						}
						case 19:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_ARG_OUT_OF_RANGE;
							break;
						}
						case 20:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ANIMAL_ID;
							break;
						}
						case 21:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_REWARD_TYPE;
							break;
						}
						case 22:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ANIMALMAP;
							break;
						}
						case 23:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_BOARD_CONTENT;
							break;
						}
						case 24:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_REJECT;
							break;
						}
						case 25:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_USER_ID_NEED;
							break;
						}
						case 26:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_IMAGE_ID;
							break;
						}
						case 27:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_NOTI_DATA_API_PARAM;
							break;
						}
						case 28:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_NOTI_DATA_API_ERROR;
							break;
						}
						case 29:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_NOTI_DATA_BROKEN_JSON;
							break;
						}
						case 30:
						{
							res = Mist.Common.NetResult.ERROR_USER_PROFILE;
							break;
						}
						case 31:
						{
							res = Mist.Common.NetResult.ERROR_NICK_CHANGELIMIT_TIME_COOLDOWN;
							break;
						}
						case 32:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ANIMAL_REWARD_ID;
							break;
						}
						case 33:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ANIMAL_INFO;
							break;
						}
						case 34:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_TIME;
							break;
						}
						case 35:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_BEEN_DATE_TIME;
							break;
						}
						case 36:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_MONTHLY_ATTENDANCE_INDEX;
							break;
						}
						case 37:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_QUEST_ID;
							break;
						}
						case 38:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_COUPON_CODE;
							break;
						}
						case 39:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ENTRY_DATA;
							break;
						}
						case 40:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NEWS_INVALID_INDEX;
							break;
						}
						case 41:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_NOTICE_CONTENT;
							break;
						}
						case 42:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_NOTICE_RESPONSE;
							break;
						}
						case 43:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_CAGE_INFO;
							break;
						}
						case 44:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_SHOP_CONTENT;
							break;
						}
						case 45:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_CHAPTER_INDEX;
							break;
						}
						case 46:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_APP_VERSION;
							break;
						}
						case 47:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_LEGACY_INDEX;
							break;
						}
						case 48:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_REFERRAL_CODE;
							break;
						}
						case 49:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_INVITE_MGM_TYPE;
							break;
						}
						case 50:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_FRIEND_APP_VER;
							break;
						}
						case 51:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_IVALID_SNS_CODE;
							break;
						}
						case 52:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_STAGE_INDEX;
							break;
						}
						case 53:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_ENOUGH_BONUSSTAGE_COUNT;
							break;
						}
						case 54:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_STAGE_BATTLE_OPEN;
							break;
						}
						case 55:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_STAGE_REWARD_BATTLE_OPEN;
							break;
						}
						case 56:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ITEM_CATEGORY;
							break;
						}
						case 57:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_DEVICE_ID;
							break;
						}
						case 58:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_COUPON_TYPE;
							break;
						}
						case 59:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_USER_ABUSING;
							break;
						}
						case 60:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_LANGUAGE;
							break;
						}
						case 61:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_MAX_CAGE;
							break;
						}
						case 62:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_FOUND_CAGE_INFO;
							break;
						}
						case 63:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_FOUND_ANIMAL_INFO;
							break;
						}
						case 64:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_ENOUGH_CASH;
							break;
						}
						case 65:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_ENOUGH_ACHIEVEMENT;
							break;
						}
						case 66:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ACHIEVEMENT_INFO;
							break;
						}
						case 67:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_ACHIEVEMENT_QUEST_UNFINISHED;
							break;
						}
						case 68:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_ACHIEVEMENT_QUEST_ALREADY_COMPLETE;
							break;
						}
						case 69:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_ENOUGH_ACHIEVEMENT_POINT;
							break;
						}
						case 70:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INITIARIZE_FORM_NOT_ENOUGH_CASH;
							break;
						}
						case 71:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_ILLIGAL_PAY;
							break;
						}
						case 72:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_SALE_EXPIRED;
							break;
						}
						case 73:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_FAILED_PURCHASE;
							break;
						}
						case 74:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_FAILED_LOG_UPDATE;
							break;
						}
						case 75:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_SHOP_ID;
							break;
						}
						case 76:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_SHOP_SERIAL;
							break;
						}
						case 77:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_REWARD_INFO;
							break;
						}
						case 78:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_SHOP_INVALID_CATEGORY;
							break;
						}
						case 79:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_SHOP_RANDOM_BOX_PRODUCT_NOT_FOUND;
							break;
						}
						case 80:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_SHOP_PRODUCT_SOLD_OUT;
							break;
						}
						case 81:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_SHOP_PURCHASE_LIMIT;
							break;
						}
						case 82:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_PURCHASE_RECEIPT_DUPLICATED;
							break;
						}
						case 83:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_PUCHASE_RECEIPT_ERROR;
							break;
						}
						case 84:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_ENOUGH_ANIMAL_CAGE;
							break;
						}
						case 85:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNDER_ANIMAL_HOTEL;
							break;
						}
						case 86:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNDER_SPA;
							break;
						}
						case 87:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNDER_MUSIC_BAND;
							break;
						}
						case 88:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNDER_CASINO;
							break;
						}
						case 89:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNDER_ENERGY_STATION;
							break;
						}
						case 90:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNDER_PET_TAXI;
							break;
						}
						case 91:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNDER_PLAY_RANDOMBOX;
							break;
						}
						case 92:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNDER_RESTAURANT;
							break;
						}
						case 93:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNDER_ARCADE;
							break;
						}
						case 94:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNDER_ANTIQUE;
							break;
						}
						case 95:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNDER_ANIMAL_PARK;
							break;
						}
						case 96:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNDER_SHOP_PRODUCT;
							break;
						}
						case 97:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_BROCI_SHOP_ERROR;
							break;
						}
						case 98:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_10NIN_SHOP_ERROR;
							break;
						}
						case 99:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_SHOP_DIRECT_SHOCKED;
							break;
						}
						case 100:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_MGM_MEMBERS_IS_OVER;
							break;
						}
						case 101:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_FLOOR;
							break;
						}
						case 102:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_FOUND_AREA_OBJECT;
							break;
						}
						case 103:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_FAILED_INGAME_PURCHASE;
							break;
						}
						case 104:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_MGM_REWARD_NOT_FOUND;
							break;
						}
						case 105:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_APP_URL;
							break;
						}
						case 106:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ITEM_TYPE;
							break;
						}
						case 107:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_SALES_NOT_FOUND;
							break;
						}
						case 108:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_GET_ANIMAL_FAILED;
							break;
						}
						case 109:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_COUPON_ALREADY_EXPIRED;
							break;
						}
						case 110:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_COUPON_ALREADY_USED;
							break;
						}
						case 111:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_COUPON_ALREADY_INSTALLED;
							break;
						}
						case 112:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_COUPON_ALREADY_ASSIGNED;
							break;
						}
						case 113:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_COUPON_ALREADY_UPDATED;
							break;
						}
						case 114:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_USABLE_COUPON;
							break;
						}
						case 115:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_USED_COUPON;
							break;
						}
						case 116:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_DORMANCY_USER;
							break;
						}
						case 117:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NO_MATCHED_USER;
							break;
						}
						case 118:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_ALREADY_FOUND_USER;
							break;
						}
						case 119:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_JOINED_USER;
							break;
						}
						case 120:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_UNREGISTED_USER;
							break;
						}
						case 121:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_DORMANCY_USER_REJECTED;
							break;
						}
						case 122:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_DEVICE_INFO;
							break;
						}
						case 123:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ALARM_TYPE;
							break;
						}
						case 124:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ALARM_ID;
							break;
						}
						case 125:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_DEVICE_TOKEN;
							break;
						}
						case 126:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_QUEST_COUNT;
							break;
						}
						case 127:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_MONTHLY_CARD_INFO;
							break;
						}
						case 128:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_MONTHLY_CARD_INDEX;
							break;
						}
						case 129:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_SERVICE_EVALUATION_INDEX;
							break;
						}
						case 130:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_SESSION_ID;
							break;
						}
						case 131:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_TUTORIAL_INDEX;
							break;
						}
						case 132:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_BUILD_ID;
							break;
						}
						case 133:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_BUILD_INFO;
							break;
						}
						case 134:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_RELEASE_ID;
							break;
						}
						case 135:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_CATEGORY_INDEX;
							break;
						}
						case 136:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_TUTO_INFO;
							break;
						}
						case 137:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_BLOCK_INFO;
							break;
						}
						case 138:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_ALLOWED_UPLOAD_RELEASE;
							break;
						}
						case 139:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_LATEST_RELEASE_NOT_FOUND;
							break;
						}
						case 140:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_RELEASE_NOT_UPLOADED;
							break;
						}
						case 141:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_BLOCK_INDEX;
							break;
						}
						case 142:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_UUID;
							break;
						}
						case 143:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_SERVER_BUSY;
							break;
						}
						case 144:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_DB_TIMEOUT;
							break;
						}
						case 145:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_REDIS_TIMEOUT;
							break;
						}
						case 146:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_DB_ERROR;
							break;
						}
						case 147:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_REDIS_ERROR;
							break;
						}
						case 148:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_REDEEM_CODE;
							break;
						}
						case 149:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_REDEEM_CODE_ALREADY_USED;
							break;
						}
						case 150:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_GIFT_ID;
							break;
						}
						case 151:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_GIFT_EXCEED_DAILY_AMOUNT;
							break;
						}
						case 152:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_GIFT_EXCEED_DAILY_COUNT;
							break;
						}
						case 153:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_CHANGE_ORGACHIEVEMENT_DATE;
							break;
						}
						case 154:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_CHANGE_BOARD_DATE;
							break;
						}
						case 155:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_CHANGE_ADMIN_CHK_DATE;
							break;
						}
						case 156:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_TRACKING_GROUP_ID;
							break;
						}
						case 157:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ADID_NONE_TRACKING;
							break;
						}
						case 158:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_HAVE_BOUGHT_STARTER_PACKAGE;
							break;
						}
						case 159:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_ENOUGH_VALUE_ORG_ACHIEVEMENT;
							break;
						}
						case 160:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ATTRIBUTE;
							break;
						}
						case 161:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_ALIVE_ANIMAL_NOT_FOUND;
							break;
						}
						case 162:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_ALREADY_UNLOCKED;
							break;
						}
						case 163:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_ALREADY_MAXLEVELED;
							break;
						}
						case 164:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_ENOUGH_OBJECT_NUMBER;
							break;
						}
						case 165:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ZERO_VALUE;
							break;
						}
						case 166:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_IVALID_MUSIC_COMPOSER_CODE;
							break;
						}
						case 167:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_IVALID_MUSIC_COMPOSER_STATE;
							break;
						}
						case 168:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_LIMITED_NUMBER;
							break;
						}
						case 169:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ARRANGED_BON_CLOCK;
							break;
						}
						case 170:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_IVALID_MUSIC_COMPOSER_LYRICS;
							break;
						}
						case 171:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_WHEEL_COUNT;
							break;
						}
						case 172:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NO_CHECKIN_COUNT;
							break;
						}
						case 173:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_TUTORIAL_CLEARED;
							break;
						}
						case 174:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_DUPLICATE_SKILL_TICKET;
							break;
						}
						case 175:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_QUEST_NEED_ACCEPT;
							break;
						}
						case 176:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NEW_EVENT_NOT_FOUND_STAGE;
							break;
						}
						case 177:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NEW_ANIMAL_NOT_FOUND;
							break;
						}
						case 178:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_MGM_TYPE;
							break;
						}
						case 179:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_MEMBER_IVALID_COUPON_CODE;
							break;
						}
						case 180:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_MEMBER_ALREADY_USED_CODE;
							break;
						}
						case 181:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_ADDRESS_PRODUCT;
							break;
						}
						case 182:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_NOT_ALLOWED_APP_VERSION;
							break;
						}
						case 183:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_INVALID_COUPON_NUMBER;
							break;
						}
						case 184:
						{
							res = Mist.Common.NetResult.COMMON_ERROR_MEMBER_ALREADY_INSTALLED;
							break;
						}
						default:
							// ThrowEnumException throws, so the assignment after the switch is
							// skipped and the object keeps the res it already had.
							source.ThrowEnumException(typeof(Mist.Common.NetResult), number);
							break;
					}
					value.res = res;
					break;
				}
				case 2:
				{
					if (value == null)
					{
						value = new Mist.Common.S2C_SaveTutorialIndex();
						ProtoReader.NoteObject(value, source);
					}

					// A repeated field 2 overwrites the earlier value, so the last tutorial_index
					// in the stream wins.
					number = source.ReadInt32();
					value.tutorial_index = number;
					break;
				}
				case 3:
				{
					if (value == null)
					{
						value = new Mist.Common.S2C_SaveTutorialIndex();
						ProtoReader.NoteObject(value, source);
					}

					// When value already holds a list, decoded rewards are appended to it and its
					// earlier entries stay.
					List<Mist.Common.TotalRewardInfo> rewardList = value.reward_info;
					if (rewardList == null) rewardList = new List<Mist.Common.TotalRewardInfo>();
					// The current field number is kept so that TryReadFieldHeader consumes the
					// next header only if it is another field 3. A different header is left for
					// the outer loop. Field 3 entries separated by other fields still come back
					// here on a later pass of that loop.
					number = source.FieldNumber;
					do
					{
						// Each reward is length-prefixed. StartSubItem limits reading to that
						// length, and EndSubItem must follow the nested Read to check that exactly
						// that many bytes were used and to restore the outer limit. Passing null
						// makes every element a new object rather than a merge into an earlier
						// one.
						SubItemToken token = ProtoReader.StartSubItem(source);
						Mist.Common.TotalRewardInfo rewardInfo = ProtocolSerializer.Read((Mist.Common.TotalRewardInfo)null, source);
						ProtoReader.EndSubItem(token, source);
						rewardList.Add(rewardInfo);
					}
					while (source.TryReadFieldHeader(number));
					break;
				}
				case 4:
				{
					if (value == null)
					{
						value = new Mist.Common.S2C_SaveTutorialIndex();
						ProtoReader.NoteObject(value, source);
					}

					// Same layout as field 3, for the created items carried under field 4, each
					// read as its own length-prefixed sub-message.
					List<Mist.Common.ItemInfoArgs> itemList = value.create_item;
					if (itemList == null) itemList = new List<Mist.Common.ItemInfoArgs>();
					number = source.FieldNumber;
					do
					{
						SubItemToken token2 = ProtoReader.StartSubItem(source);
						Mist.Common.ItemInfoArgs itemInfo = ProtocolSerializer.Read((Mist.Common.ItemInfoArgs)null, source);
						ProtoReader.EndSubItem(token2, source);
						itemList.Add(itemInfo);
					}
					while (source.TryReadFieldHeader(number));
					break;
				}
				default:
				{
					if (value == null)
					{
						value = new Mist.Common.S2C_SaveTutorialIndex();
						ProtoReader.NoteObject(value, source);
					}

					// Field numbers this reader does not know are kept as extension data instead
					// of being dropped. The matching Write can then emit them again.
					source.AppendExtensionData(value);
					break;
				}
			}
		}

		// A message with no fields at all still returns a non-null object holding its defaults.
		if (value == null)
		{
			value = new Mist.Common.S2C_SaveTutorialIndex();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	
	// static serializer code for Mist.Common.EquipInfo
	static void Write(Mist.Common.EquipInfo value, ProtoWriter source)
	{
		// Only the exact EquipInfo type is written. A subclass would lose any members of its own,
		// so it is rejected with an exception instead.
		if (value.GetType() != typeof(Mist.Common.EquipInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.EquipInfo), value.GetType());
		}

		// Both fields are always written, even when zero, so an EquipInfo costs at least 4 bytes.
		// For example, ItemSerail 300 and Character 2 encode as 08 AC 02 10 02. Here 08 and 10 are
		// the headers of fields 1 and 2 with varint wire type, and AC 02 is 300 in seven-bit
		// groups. A negative Character is sign-extended to 64 bits and takes 10 bytes.
		long itemSerial = value.ItemSerail;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, source);
		ProtoWriter.WriteInt64(itemSerial, source);
		int character = value.Character;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, source);
		ProtoWriter.WriteInt32(character, source);
		// Extension data captured by Read is written after the known fields, so unknown fields
		// survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(value, source);
	}
	/// <summary>
	/// Reads an EquipInfo. A repeated field overwrites, so the last occurrence wins. A field that
	/// is absent leaves its property as it was, which for a new object is whatever the constructor
	/// set.
	/// </summary>
	static Mist.Common.EquipInfo Read(Mist.Common.EquipInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int character;
			switch (field)
			{
				case 1:
				{
					if (value == null)
					{
						value = new Mist.Common.EquipInfo();
						ProtoReader.NoteObject(value, source);
					}

					long itemSerial = source.ReadInt64();
					value.ItemSerail = itemSerial;
					break;
				}
				case 2:
				{
					if (value == null)
					{
						value = new Mist.Common.EquipInfo();
						ProtoReader.NoteObject(value, source);
					}

					character = source.ReadInt32();
					value.Character = character;
					break;
				}
				default:
				{
					if (value == null)
					{
						value = new Mist.Common.EquipInfo();
						ProtoReader.NoteObject(value, source);
					}

					source.AppendExtensionData(value);
					break;
				}
			}
		}

		if (value == null)
		{
			value = new Mist.Common.EquipInfo();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	
	// static serializer code for Mist.Common.C2S_EquipItem
	static void Write(Mist.Common.C2S_EquipItem value, ProtoWriter source)
	{
		// Same exact-type rule as for EquipInfo: a subclass is rejected rather than written with
		// missing members.
		if (value.GetType() != typeof(Mist.Common.C2S_EquipItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_EquipItem), value.GetType());
		}

		Mist.Common.EquipInfo reference = value.equip;
		// A null equip omits field 1 entirely. The reader then leaves equip as the constructor set
		// it.
		if (reference != null)
		{
			// WireType.String marks a length-delimited field. StartSubItem opens the length prefix
			// and EndSubItem completes it once the nested fields are written, so the header and
			// these three calls must stay in this order.
			ProtoWriter.WriteFieldHeader(1, WireType.String, source);
			SubItemToken token = ProtoWriter.StartSubItem(reference, source);
			ProtocolSerializer.Write(reference, source);
			ProtoWriter.EndSubItem(token, source);
		}
		ProtoWriter.AppendExtensionData(value, source);
	}
	/// <summary>
	/// Reads a C2S_EquipItem, merging into value when one is passed and creating it on the first
	/// field otherwise.
	/// </summary>
	static Mist.Common.C2S_EquipItem Read(Mist.Common.C2S_EquipItem value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
				{
					if (value == null)
					{
						value = new Mist.Common.C2S_EquipItem();
						ProtoReader.NoteObject(value, source);
					}

					SubItemToken token = ProtoReader.StartSubItem(source);
					// The existing equip is passed in, so a second field 1 merges into the same
					// EquipInfo instead of replacing it. Only the fields present in the later
					// occurrence change; the rest keep their earlier values.
					Mist.Common.EquipInfo reference = ProtocolSerializer.Read(value.equip, source);
					ProtoReader.EndSubItem(token, source);

					Mist.Common.EquipInfo equip = reference;
					if (equip != null)
						value.equip = equip;

					break;
				}
				default:
				{
					if (value == null)
					{
						value = new Mist.Common.C2S_EquipItem();
						ProtoReader.NoteObject(value, source);
					}

					source.AppendExtensionData(value);
					break;
				}
			}
		}

		if (value == null)
		{
			value = new Mist.Common.C2S_EquipItem();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

}
