public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Serializes one S2C_DailyLoginReward into the protobuf writer as fields 1, 2 and 3 in
		/// ascending order, followed by any extension data the message carries. Each sub-message is
		/// passed to the Write overload for its type in this partial class. A change to a field
		/// number or wire type here must be matched by whatever reads this message, or the reader
		/// will skip or misread the field.
		/// </summary>
		private static void Write( Mist.Common.S2C_DailyLoginReward message,  ProtoBuf.ProtoWriter writer) {
			// The check is exact type equality, not assignability. An instance of any class
			// derived from S2C_DailyLoginReward is rejected before a single byte is written,
			// because this method only handles the fields of this one type. A null message fails
			// even earlier, with a NullReferenceException from GetType.
			if( message.GetType() != typeof(Mist.Common.S2C_DailyLoginReward) ) {
				// ThrowUnexpectedSubtype is a protobuf-net helper that throws. Passing both the
				// expected and the actual type lets its exception message name both.
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(Mist.Common.S2C_DailyLoginReward), message.GetType() );
			}
			Mist.Common.NetResult res;
			res = message.res;
			// Field 1 is written with WireType.Variant, so its tag is (1 << 3) | 0 = 8 and the
			// enum's integer follows as a varint. For example, a result of 5 encodes as the two
			// bytes 8, 5. The header goes out before the value is checked, so the switch below
			// must either write exactly one integer or throw.
			ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, writer );
			// result holds the same enum value as res. The switch casts it to int so that each
			// case compares against a plain integer.
			Mist.Common.NetResult result;
			result = res;
			// The switch works as a whitelist: each case writes back the very integer it matched,
			// so accepted values pass through unchanged and anything not listed reaches default.
			// The accepted set is 1 through 7 and 9 through 184. Zero, negative values, 8 and
			// anything above 184 are all sent to default. A new NetResult member therefore also
			// needs its own case here, or messages carrying it cannot be serialized.
			switch( (int)result ) {
				// Case 1 is the lowest accepted value. A NetResult left at its default of 0 has no
				// case and goes to the default branch.
				case 1: {
					ProtoBuf.ProtoWriter.WriteInt32( 1, writer );
					break;
				}
				case 2: {
					ProtoBuf.ProtoWriter.WriteInt32( 2, writer );
					break;
				}
				case 3: {
					ProtoBuf.ProtoWriter.WriteInt32( 3, writer );
					break;
				}
				case 4: {
					ProtoBuf.ProtoWriter.WriteInt32( 4, writer );
					break;
				}
				case 5: {
					ProtoBuf.ProtoWriter.WriteInt32( 5, writer );
					break;
				}
				case 6: {
					ProtoBuf.ProtoWriter.WriteInt32( 6, writer );
					break;
				}
				case 7: {
					ProtoBuf.ProtoWriter.WriteInt32( 7, writer );
					break;
				}
				// The cases jump from 7 to 9 here. A value of 8 therefore matches no case and
				// falls to default, like any unknown value.
				case 9: {
					ProtoBuf.ProtoWriter.WriteInt32( 9, writer );
					break;
				}
				case 10: {
					ProtoBuf.ProtoWriter.WriteInt32( 10, writer );
					break;
				}
				case 11: {
					ProtoBuf.ProtoWriter.WriteInt32( 11, writer );
					break;
				}
				case 12: {
					ProtoBuf.ProtoWriter.WriteInt32( 12, writer );
					break;
				}
				case 13: {
					ProtoBuf.ProtoWriter.WriteInt32( 13, writer );
					break;
				}
				case 14: {
					ProtoBuf.ProtoWriter.WriteInt32( 14, writer );
					break;
				}
				case 15: {
					ProtoBuf.ProtoWriter.WriteInt32( 15, writer );
					break;
				}
				case 16: {
					ProtoBuf.ProtoWriter.WriteInt32( 16, writer );
					break;
				}
				case 17: {
					ProtoBuf.ProtoWriter.WriteInt32( 17, writer );
					break;
				}
				case 18: {
					ProtoBuf.ProtoWriter.WriteInt32( 18, writer );
					break;
				}
				case 19: {
					ProtoBuf.ProtoWriter.WriteInt32( 19, writer );
					break;
				}
				case 20: {
					ProtoBuf.ProtoWriter.WriteInt32( 20, writer );
					break;
				}
				case 21: {
					ProtoBuf.ProtoWriter.WriteInt32( 21, writer );
					break;
				}
				case 22: {
					ProtoBuf.ProtoWriter.WriteInt32( 22, writer );
					break;
				}
				case 23: {
					ProtoBuf.ProtoWriter.WriteInt32( 23, writer );
					break;
				}
				case 24: {
					ProtoBuf.ProtoWriter.WriteInt32( 24, writer );
					break;
				}
				case 25: {
					ProtoBuf.ProtoWriter.WriteInt32( 25, writer );
					break;
				}
				case 26: {
					ProtoBuf.ProtoWriter.WriteInt32( 26, writer );
					break;
				}
				case 27: {
					ProtoBuf.ProtoWriter.WriteInt32( 27, writer );
					break;
				}
				case 28: {
					ProtoBuf.ProtoWriter.WriteInt32( 28, writer );
					break;
				}
				case 29: {
					ProtoBuf.ProtoWriter.WriteInt32( 29, writer );
					break;
				}
				case 30: {
					ProtoBuf.ProtoWriter.WriteInt32( 30, writer );
					break;
				}
				case 31: {
					ProtoBuf.ProtoWriter.WriteInt32( 31, writer );
					break;
				}
				case 32: {
					ProtoBuf.ProtoWriter.WriteInt32( 32, writer );
					break;
				}
				case 33: {
					ProtoBuf.ProtoWriter.WriteInt32( 33, writer );
					break;
				}
				case 34: {
					ProtoBuf.ProtoWriter.WriteInt32( 34, writer );
					break;
				}
				case 35: {
					ProtoBuf.ProtoWriter.WriteInt32( 35, writer );
					break;
				}
				case 36: {
					ProtoBuf.ProtoWriter.WriteInt32( 36, writer );
					break;
				}
				case 37: {
					ProtoBuf.ProtoWriter.WriteInt32( 37, writer );
					break;
				}
				case 38: {
					ProtoBuf.ProtoWriter.WriteInt32( 38, writer );
					break;
				}
				case 39: {
					ProtoBuf.ProtoWriter.WriteInt32( 39, writer );
					break;
				}
				case 40: {
					ProtoBuf.ProtoWriter.WriteInt32( 40, writer );
					break;
				}
				case 41: {
					ProtoBuf.ProtoWriter.WriteInt32( 41, writer );
					break;
				}
				case 42: {
					ProtoBuf.ProtoWriter.WriteInt32( 42, writer );
					break;
				}
				case 43: {
					ProtoBuf.ProtoWriter.WriteInt32( 43, writer );
					break;
				}
				case 44: {
					ProtoBuf.ProtoWriter.WriteInt32( 44, writer );
					break;
				}
				case 45: {
					ProtoBuf.ProtoWriter.WriteInt32( 45, writer );
					break;
				}
				case 46: {
					ProtoBuf.ProtoWriter.WriteInt32( 46, writer );
					break;
				}
				case 47: {
					ProtoBuf.ProtoWriter.WriteInt32( 47, writer );
					break;
				}
				case 48: {
					ProtoBuf.ProtoWriter.WriteInt32( 48, writer );
					break;
				}
				case 49: {
					ProtoBuf.ProtoWriter.WriteInt32( 49, writer );
					break;
				}
				case 50: {
					ProtoBuf.ProtoWriter.WriteInt32( 50, writer );
					break;
				}
				case 51: {
					ProtoBuf.ProtoWriter.WriteInt32( 51, writer );
					break;
				}
				case 52: {
					ProtoBuf.ProtoWriter.WriteInt32( 52, writer );
					break;
				}
				case 53: {
					ProtoBuf.ProtoWriter.WriteInt32( 53, writer );
					break;
				}
				case 54: {
					ProtoBuf.ProtoWriter.WriteInt32( 54, writer );
					break;
				}
				case 55: {
					ProtoBuf.ProtoWriter.WriteInt32( 55, writer );
					break;
				}
				case 56: {
					ProtoBuf.ProtoWriter.WriteInt32( 56, writer );
					break;
				}
				case 57: {
					ProtoBuf.ProtoWriter.WriteInt32( 57, writer );
					break;
				}
				case 58: {
					ProtoBuf.ProtoWriter.WriteInt32( 58, writer );
					break;
				}
				case 59: {
					ProtoBuf.ProtoWriter.WriteInt32( 59, writer );
					break;
				}
				case 60: {
					ProtoBuf.ProtoWriter.WriteInt32( 60, writer );
					break;
				}
				case 61: {
					ProtoBuf.ProtoWriter.WriteInt32( 61, writer );
					break;
				}
				case 62: {
					ProtoBuf.ProtoWriter.WriteInt32( 62, writer );
					break;
				}
				case 63: {
					ProtoBuf.ProtoWriter.WriteInt32( 63, writer );
					break;
				}
				case 64: {
					ProtoBuf.ProtoWriter.WriteInt32( 64, writer );
					break;
				}
				case 65: {
					ProtoBuf.ProtoWriter.WriteInt32( 65, writer );
					break;
				}
				case 66: {
					ProtoBuf.ProtoWriter.WriteInt32( 66, writer );
					break;
				}
				case 67: {
					ProtoBuf.ProtoWriter.WriteInt32( 67, writer );
					break;
				}
				case 68: {
					ProtoBuf.ProtoWriter.WriteInt32( 68, writer );
					break;
				}
				case 69: {
					ProtoBuf.ProtoWriter.WriteInt32( 69, writer );
					break;
				}
				case 70: {
					ProtoBuf.ProtoWriter.WriteInt32( 70, writer );
					break;
				}
				case 71: {
					ProtoBuf.ProtoWriter.WriteInt32( 71, writer );
					break;
				}
				case 72: {
					ProtoBuf.ProtoWriter.WriteInt32( 72, writer );
					break;
				}
				case 73: {
					ProtoBuf.ProtoWriter.WriteInt32( 73, writer );
					break;
				}
				case 74: {
					ProtoBuf.ProtoWriter.WriteInt32( 74, writer );
					break;
				}
				case 75: {
					ProtoBuf.ProtoWriter.WriteInt32( 75, writer );
					break;
				}
				case 76: {
					ProtoBuf.ProtoWriter.WriteInt32( 76, writer );
					break;
				}
				case 77: {
					ProtoBuf.ProtoWriter.WriteInt32( 77, writer );
					break;
				}
				case 78: {
					ProtoBuf.ProtoWriter.WriteInt32( 78, writer );
					break;
				}
				case 79: {
					ProtoBuf.ProtoWriter.WriteInt32( 79, writer );
					break;
				}
				case 80: {
					ProtoBuf.ProtoWriter.WriteInt32( 80, writer );
					break;
				}
				case 81: {
					ProtoBuf.ProtoWriter.WriteInt32( 81, writer );
					break;
				}
				case 82: {
					ProtoBuf.ProtoWriter.WriteInt32( 82, writer );
					break;
				}
				case 83: {
					ProtoBuf.ProtoWriter.WriteInt32( 83, writer );
					break;
				}
				case 84: {
					ProtoBuf.ProtoWriter.WriteInt32( 84, writer );
					break;
				}
				case 85: {
					ProtoBuf.ProtoWriter.WriteInt32( 85, writer );
					break;
				}
				case 86: {
					ProtoBuf.ProtoWriter.WriteInt32( 86, writer );
					break;
				}
				case 87: {
					ProtoBuf.ProtoWriter.WriteInt32( 87, writer );
					break;
				}
				case 88: {
					ProtoBuf.ProtoWriter.WriteInt32( 88, writer );
					break;
				}
				case 89: {
					ProtoBuf.ProtoWriter.WriteInt32( 89, writer );
					break;
				}
				case 90: {
					ProtoBuf.ProtoWriter.WriteInt32( 90, writer );
					break;
				}
				case 91: {
					ProtoBuf.ProtoWriter.WriteInt32( 91, writer );
					break;
				}
				case 92: {
					ProtoBuf.ProtoWriter.WriteInt32( 92, writer );
					break;
				}
				case 93: {
					ProtoBuf.ProtoWriter.WriteInt32( 93, writer );
					break;
				}
				case 94: {
					ProtoBuf.ProtoWriter.WriteInt32( 94, writer );
					break;
				}
				case 95: {
					ProtoBuf.ProtoWriter.WriteInt32( 95, writer );
					break;
				}
				case 96: {
					ProtoBuf.ProtoWriter.WriteInt32( 96, writer );
					break;
				}
				case 97: {
					ProtoBuf.ProtoWriter.WriteInt32( 97, writer );
					break;
				}
				case 98: {
					ProtoBuf.ProtoWriter.WriteInt32( 98, writer );
					break;
				}
				case 99: {
					ProtoBuf.ProtoWriter.WriteInt32( 99, writer );
					break;
				}
				case 100: {
					ProtoBuf.ProtoWriter.WriteInt32( 100, writer );
					break;
				}
				case 101: {
					ProtoBuf.ProtoWriter.WriteInt32( 101, writer );
					break;
				}
				case 102: {
					ProtoBuf.ProtoWriter.WriteInt32( 102, writer );
					break;
				}
				case 103: {
					ProtoBuf.ProtoWriter.WriteInt32( 103, writer );
					break;
				}
				case 104: {
					ProtoBuf.ProtoWriter.WriteInt32( 104, writer );
					break;
				}
				case 105: {
					ProtoBuf.ProtoWriter.WriteInt32( 105, writer );
					break;
				}
				case 106: {
					ProtoBuf.ProtoWriter.WriteInt32( 106, writer );
					break;
				}
				case 107: {
					ProtoBuf.ProtoWriter.WriteInt32( 107, writer );
					break;
				}
				case 108: {
					ProtoBuf.ProtoWriter.WriteInt32( 108, writer );
					break;
				}
				case 109: {
					ProtoBuf.ProtoWriter.WriteInt32( 109, writer );
					break;
				}
				case 110: {
					ProtoBuf.ProtoWriter.WriteInt32( 110, writer );
					break;
				}
				case 111: {
					ProtoBuf.ProtoWriter.WriteInt32( 111, writer );
					break;
				}
				case 112: {
					ProtoBuf.ProtoWriter.WriteInt32( 112, writer );
					break;
				}
				case 113: {
					ProtoBuf.ProtoWriter.WriteInt32( 113, writer );
					break;
				}
				case 114: {
					ProtoBuf.ProtoWriter.WriteInt32( 114, writer );
					break;
				}
				case 115: {
					ProtoBuf.ProtoWriter.WriteInt32( 115, writer );
					break;
				}
				case 116: {
					ProtoBuf.ProtoWriter.WriteInt32( 116, writer );
					break;
				}
				case 117: {
					ProtoBuf.ProtoWriter.WriteInt32( 117, writer );
					break;
				}
				case 118: {
					ProtoBuf.ProtoWriter.WriteInt32( 118, writer );
					break;
				}
				case 119: {
					ProtoBuf.ProtoWriter.WriteInt32( 119, writer );
					break;
				}
				case 120: {
					ProtoBuf.ProtoWriter.WriteInt32( 120, writer );
					break;
				}
				case 121: {
					ProtoBuf.ProtoWriter.WriteInt32( 121, writer );
					break;
				}
				case 122: {
					ProtoBuf.ProtoWriter.WriteInt32( 122, writer );
					break;
				}
				case 123: {
					ProtoBuf.ProtoWriter.WriteInt32( 123, writer );
					break;
				}
				case 124: {
					ProtoBuf.ProtoWriter.WriteInt32( 124, writer );
					break;
				}
				case 125: {
					ProtoBuf.ProtoWriter.WriteInt32( 125, writer );
					break;
				}
				case 126: {
					ProtoBuf.ProtoWriter.WriteInt32( 126, writer );
					break;
				}
				case 127: {
					ProtoBuf.ProtoWriter.WriteInt32( 127, writer );
					break;
				}
				case 128: {
					ProtoBuf.ProtoWriter.WriteInt32( 128, writer );
					break;
				}
				case 129: {
					ProtoBuf.ProtoWriter.WriteInt32( 129, writer );
					break;
				}
				case 130: {
					ProtoBuf.ProtoWriter.WriteInt32( 130, writer );
					break;
				}
				case 131: {
					ProtoBuf.ProtoWriter.WriteInt32( 131, writer );
					break;
				}
				case 132: {
					ProtoBuf.ProtoWriter.WriteInt32( 132, writer );
					break;
				}
				case 133: {
					ProtoBuf.ProtoWriter.WriteInt32( 133, writer );
					break;
				}
				case 134: {
					ProtoBuf.ProtoWriter.WriteInt32( 134, writer );
					break;
				}
				case 135: {
					ProtoBuf.ProtoWriter.WriteInt32( 135, writer );
					break;
				}
				case 136: {
					ProtoBuf.ProtoWriter.WriteInt32( 136, writer );
					break;
				}
				case 137: {
					ProtoBuf.ProtoWriter.WriteInt32( 137, writer );
					break;
				}
				case 138: {
					ProtoBuf.ProtoWriter.WriteInt32( 138, writer );
					break;
				}
				case 139: {
					ProtoBuf.ProtoWriter.WriteInt32( 139, writer );
					break;
				}
				case 140: {
					ProtoBuf.ProtoWriter.WriteInt32( 140, writer );
					break;
				}
				case 141: {
					ProtoBuf.ProtoWriter.WriteInt32( 141, writer );
					break;
				}
				case 142: {
					ProtoBuf.ProtoWriter.WriteInt32( 142, writer );
					break;
				}
				case 143: {
					ProtoBuf.ProtoWriter.WriteInt32( 143, writer );
					break;
				}
				case 144: {
					ProtoBuf.ProtoWriter.WriteInt32( 144, writer );
					break;
				}
				case 145: {
					ProtoBuf.ProtoWriter.WriteInt32( 145, writer );
					break;
				}
				case 146: {
					ProtoBuf.ProtoWriter.WriteInt32( 146, writer );
					break;
				}
				case 147: {
					ProtoBuf.ProtoWriter.WriteInt32( 147, writer );
					break;
				}
				case 148: {
					ProtoBuf.ProtoWriter.WriteInt32( 148, writer );
					break;
				}
				case 149: {
					ProtoBuf.ProtoWriter.WriteInt32( 149, writer );
					break;
				}
				case 150: {
					ProtoBuf.ProtoWriter.WriteInt32( 150, writer );
					break;
				}
				case 151: {
					ProtoBuf.ProtoWriter.WriteInt32( 151, writer );
					break;
				}
				case 152: {
					ProtoBuf.ProtoWriter.WriteInt32( 152, writer );
					break;
				}
				case 153: {
					ProtoBuf.ProtoWriter.WriteInt32( 153, writer );
					break;
				}
				case 154: {
					ProtoBuf.ProtoWriter.WriteInt32( 154, writer );
					break;
				}
				case 155: {
					ProtoBuf.ProtoWriter.WriteInt32( 155, writer );
					break;
				}
				case 156: {
					ProtoBuf.ProtoWriter.WriteInt32( 156, writer );
					break;
				}
				case 157: {
					ProtoBuf.ProtoWriter.WriteInt32( 157, writer );
					break;
				}
				case 158: {
					ProtoBuf.ProtoWriter.WriteInt32( 158, writer );
					break;
				}
				case 159: {
					ProtoBuf.ProtoWriter.WriteInt32( 159, writer );
					break;
				}
				case 160: {
					ProtoBuf.ProtoWriter.WriteInt32( 160, writer );
					break;
				}
				case 161: {
					ProtoBuf.ProtoWriter.WriteInt32( 161, writer );
					break;
				}
				case 162: {
					ProtoBuf.ProtoWriter.WriteInt32( 162, writer );
					break;
				}
				case 163: {
					ProtoBuf.ProtoWriter.WriteInt32( 163, writer );
					break;
				}
				case 164: {
					ProtoBuf.ProtoWriter.WriteInt32( 164, writer );
					break;
				}
				case 165: {
					ProtoBuf.ProtoWriter.WriteInt32( 165, writer );
					break;
				}
				case 166: {
					ProtoBuf.ProtoWriter.WriteInt32( 166, writer );
					break;
				}
				case 167: {
					ProtoBuf.ProtoWriter.WriteInt32( 167, writer );
					break;
				}
				case 168: {
					ProtoBuf.ProtoWriter.WriteInt32( 168, writer );
					break;
				}
				case 169: {
					ProtoBuf.ProtoWriter.WriteInt32( 169, writer );
					break;
				}
				case 170: {
					ProtoBuf.ProtoWriter.WriteInt32( 170, writer );
					break;
				}
				case 171: {
					ProtoBuf.ProtoWriter.WriteInt32( 171, writer );
					break;
				}
				case 172: {
					ProtoBuf.ProtoWriter.WriteInt32( 172, writer );
					break;
				}
				case 173: {
					ProtoBuf.ProtoWriter.WriteInt32( 173, writer );
					break;
				}
				case 174: {
					ProtoBuf.ProtoWriter.WriteInt32( 174, writer );
					break;
				}
				case 175: {
					ProtoBuf.ProtoWriter.WriteInt32( 175, writer );
					break;
				}
				case 176: {
					ProtoBuf.ProtoWriter.WriteInt32( 176, writer );
					break;
				}
				case 177: {
					ProtoBuf.ProtoWriter.WriteInt32( 177, writer );
					break;
				}
				case 178: {
					ProtoBuf.ProtoWriter.WriteInt32( 178, writer );
					break;
				}
				case 179: {
					ProtoBuf.ProtoWriter.WriteInt32( 179, writer );
					break;
				}
				case 180: {
					ProtoBuf.ProtoWriter.WriteInt32( 180, writer );
					break;
				}
				case 181: {
					ProtoBuf.ProtoWriter.WriteInt32( 181, writer );
					break;
				}
				case 182: {
					ProtoBuf.ProtoWriter.WriteInt32( 182, writer );
					break;
				}
				case 183: {
					ProtoBuf.ProtoWriter.WriteInt32( 183, writer );
					break;
				}
				// 184 is the highest accepted value, so 185 or more goes to default.
				case 184: {
					ProtoBuf.ProtoWriter.WriteInt32( 184, writer );
					break;
				}
				default: {
					// ThrowEnumException raises a protobuf-net exception for the enum value that
					// could not be mapped. Serialization stops here and fields 2 and 3 are never
					// written. The break after it is reached only if the call returns.
					ProtoBuf.ProtoWriter.ThrowEnumException( writer, result );
					break;
				}
			}
			// Field 2 is optional. A null reward_info is left out entirely, with no header and no
			// bytes, so a reader sees the field as absent rather than as an empty sub-message.
			Mist.Common.TotalRewardInfo rewardInfo;
			rewardInfo = message.reward_info;
			ProtoBuf.SubItemToken token;
			if( rewardInfo != null) {
				// WireType.String marks a length-delimited field, which gives the tag (2 << 3) | 2
				// = 18. The length of the body is not known yet, which is why the body is wrapped
				// between StartSubItem and EndSubItem.
				ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.String, writer );
				// StartSubItem returns a token that marks where the nested message begins. The
				// token must be handed to the matching EndSubItem, which completes the length from
				// the bytes written in between. Writing a sibling field before EndSubItem would
				// place it inside this sub-message.
				token = ProtoBuf.ProtoWriter.StartSubItem( rewardInfo, writer );
				// This calls the Write overload that takes a TotalRewardInfo, not this method
				// again. Overload resolution picks it from the static type of rewardInfo.
				Write( rewardInfo, writer );
				// Closing the sub-item here keeps field 3 at the top level of this message. The
				// token variable is then reused for each item of field 3.
				ProtoBuf.ProtoWriter.EndSubItem( token, writer );
			}
			// Field 3 is a repeated field. A null list and an empty list both produce no output,
			// so a reader cannot tell them apart.
			System.Collections.Generic.List<Mist.Common.ItemInfoArgs> rewardItems;
			rewardItems = message.rewardItem;
			// items refers to the same List object as rewardItems, since List is a reference type.
			// The loop therefore walks the live list, not a copy.
			if( rewardItems != null) {
				System.Collections.Generic.List<Mist.Common.ItemInfoArgs> items;
				items = rewardItems;
				// The using block disposes the List enumerator even when a nested Write throws.
				// List<T> enumerators check for changes, so modifying the list while it is being
				// serialized raises an InvalidOperationException at the next MoveNext.
				using( System.Collections.Generic.List<Mist.Common.ItemInfoArgs>.Enumerator enumerator = items.GetEnumerator()) {
					while( enumerator.MoveNext()) {
						Mist.Common.ItemInfoArgs item;
						item = enumerator.Current;
						// Each element gets its own header, with tag (3 << 3) | 2 = 26, and its
						// own length. A list of three items therefore produces three separate
						// field-3 entries in list order, not one packed block. Packed encoding
						// does not apply to message elements.
						ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.String, writer );
						// Each element gets a fresh token, and each StartSubItem is closed by its
						// EndSubItem in the same iteration. This keeps the items as siblings
						// instead of nesting them inside one another.
						token = ProtoBuf.ProtoWriter.StartSubItem( item, writer );
						// This calls the ItemInfoArgs overload of Write, again chosen by the
						// static type of item.
						Write( item, writer );
						ProtoBuf.ProtoWriter.EndSubItem( token, writer );
					}
				}
			}
			// The cast requires the message type to implement IExtensible; otherwise it throws
			// InvalidCastException. protobuf-net then appends any extension data stored on the
			// message after fields 1 to 3, so such data is written back out along with the known
			// fields.
			ProtoBuf.ProtoWriter.AppendExtensionData( (ProtoBuf.IExtensible)message, writer );
		}
	}
