// Serializer
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Builds an S2C_VerifyPayment from a protobuf stream. It creates the object only when the
		/// first field arrives, or at the end if there were no fields. A caller can pass an
		/// existing instance so that the decoded fields are written onto it instead.
		/// </summary>
		private static global::Mist.Common.S2C_VerifyPayment Read(global::Mist.Common.S2C_VerifyPayment instance, global::ProtoBuf.ProtoReader source)
		{
			// Declared outside the loop so the enum value survives the inner switch. If field 1
			// appears more than once in the stream, the last value read is the one stored.
			global::Mist.Common.NetResult rtn = default;
			int num;
			// ReadFieldHeader returns 0 when the current message or sub-item has no more bytes,
			// which ends the loop. Any positive result is a field number. For example, the header
			// byte 0x08 decodes to field 1 with varint wire type, and 0x10 decodes to field 2.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						{
							// Every case repeats this lazy creation because fields can arrive in
							// any order. Whichever field comes first has to produce the object
							// before assigning to it.
							if (null == instance)
							{
								global::Mist.Common.S2C_VerifyPayment object2 = new global::Mist.Common.S2C_VerifyPayment();
								// NoteObject registers the new object with the reader before any
								// of its fields are filled. This keeps the reader's object
								// tracking in step when the message is nested inside another one.
								global::ProtoBuf.ProtoReader.NoteObject(object2, source);
								instance = object2;
							}
							// The enum travels as a plain varint int32. For example, the bytes 08
							// 05 give num2 = 5, which becomes NetResult 5.
							int num2 = source.ReadInt32();
							// Maps the wire integer to NetResult by accepting only the listed
							// numbers. These are 1 to 7 and 9 to 184, so 0 and 8 are not among the
							// accepted cases.
							switch (num2)
							{
								case 1: rtn = (global::Mist.Common.NetResult)1; break;
								case 2: rtn = (global::Mist.Common.NetResult)2; break;
								case 3: rtn = (global::Mist.Common.NetResult)3; break;
								case 4: rtn = (global::Mist.Common.NetResult)4; break;
								case 5: rtn = (global::Mist.Common.NetResult)5; break;
								case 6: rtn = (global::Mist.Common.NetResult)6; break;
								case 7: rtn = (global::Mist.Common.NetResult)7; break;
								case 9: rtn = (global::Mist.Common.NetResult)9; break;
								case 10: rtn = (global::Mist.Common.NetResult)10; break;
								case 11: rtn = (global::Mist.Common.NetResult)11; break;
								case 12: rtn = (global::Mist.Common.NetResult)12; break;
								case 13: rtn = (global::Mist.Common.NetResult)13; break;
								case 14: rtn = (global::Mist.Common.NetResult)14; break;
								case 15: rtn = (global::Mist.Common.NetResult)15; break;
								case 16: rtn = (global::Mist.Common.NetResult)16; break;
								case 17: rtn = (global::Mist.Common.NetResult)17; break;
								case 18: rtn = (global::Mist.Common.NetResult)18; break;
								case 19: rtn = (global::Mist.Common.NetResult)19; break;
								case 20: rtn = (global::Mist.Common.NetResult)20; break;
								case 21: rtn = (global::Mist.Common.NetResult)21; break;
								case 22: rtn = (global::Mist.Common.NetResult)22; break;
								case 23: rtn = (global::Mist.Common.NetResult)23; break;
								case 24: rtn = (global::Mist.Common.NetResult)24; break;
								case 25: rtn = (global::Mist.Common.NetResult)25; break;
								case 26: rtn = (global::Mist.Common.NetResult)26; break;
								case 27: rtn = (global::Mist.Common.NetResult)27; break;
								case 28: rtn = (global::Mist.Common.NetResult)28; break;
								case 29: rtn = (global::Mist.Common.NetResult)29; break;
								case 30: rtn = (global::Mist.Common.NetResult)30; break;
								case 31: rtn = (global::Mist.Common.NetResult)31; break;
								case 32: rtn = (global::Mist.Common.NetResult)32; break;
								case 33: rtn = (global::Mist.Common.NetResult)33; break;
								case 34: rtn = (global::Mist.Common.NetResult)34; break;
								case 35: rtn = (global::Mist.Common.NetResult)35; break;
								case 36: rtn = (global::Mist.Common.NetResult)36; break;
								case 37: rtn = (global::Mist.Common.NetResult)37; break;
								case 38: rtn = (global::Mist.Common.NetResult)38; break;
								case 39: rtn = (global::Mist.Common.NetResult)39; break;
								case 40: rtn = (global::Mist.Common.NetResult)40; break;
								case 41: rtn = (global::Mist.Common.NetResult)41; break;
								case 42: rtn = (global::Mist.Common.NetResult)42; break;
								case 43: rtn = (global::Mist.Common.NetResult)43; break;
								case 44: rtn = (global::Mist.Common.NetResult)44; break;
								case 45: rtn = (global::Mist.Common.NetResult)45; break;
								case 46: rtn = (global::Mist.Common.NetResult)46; break;
								case 47: rtn = (global::Mist.Common.NetResult)47; break;
								case 48: rtn = (global::Mist.Common.NetResult)48; break;
								case 49: rtn = (global::Mist.Common.NetResult)49; break;
								case 50: rtn = (global::Mist.Common.NetResult)50; break;
								case 51: rtn = (global::Mist.Common.NetResult)51; break;
								case 52: rtn = (global::Mist.Common.NetResult)52; break;
								case 53: rtn = (global::Mist.Common.NetResult)53; break;
								case 54: rtn = (global::Mist.Common.NetResult)54; break;
								case 55: rtn = (global::Mist.Common.NetResult)55; break;
								case 56: rtn = (global::Mist.Common.NetResult)56; break;
								case 57: rtn = (global::Mist.Common.NetResult)57; break;
								case 58: rtn = (global::Mist.Common.NetResult)58; break;
								case 59: rtn = (global::Mist.Common.NetResult)59; break;
								case 60: rtn = (global::Mist.Common.NetResult)60; break;
								case 61: rtn = (global::Mist.Common.NetResult)61; break;
								case 62: rtn = (global::Mist.Common.NetResult)62; break;
								case 63: rtn = (global::Mist.Common.NetResult)63; break;
								case 64: rtn = (global::Mist.Common.NetResult)64; break;
								case 65: rtn = (global::Mist.Common.NetResult)65; break;
								case 66: rtn = (global::Mist.Common.NetResult)66; break;
								case 67: rtn = (global::Mist.Common.NetResult)67; break;
								case 68: rtn = (global::Mist.Common.NetResult)68; break;
								case 69: rtn = (global::Mist.Common.NetResult)69; break;
								case 70: rtn = (global::Mist.Common.NetResult)70; break;
								case 71: rtn = (global::Mist.Common.NetResult)71; break;
								case 72: rtn = (global::Mist.Common.NetResult)72; break;
								case 73: rtn = (global::Mist.Common.NetResult)73; break;
								case 74: rtn = (global::Mist.Common.NetResult)74; break;
								case 75: rtn = (global::Mist.Common.NetResult)75; break;
								case 76: rtn = (global::Mist.Common.NetResult)76; break;
								case 77: rtn = (global::Mist.Common.NetResult)77; break;
								case 78: rtn = (global::Mist.Common.NetResult)78; break;
								case 79: rtn = (global::Mist.Common.NetResult)79; break;
								case 80: rtn = (global::Mist.Common.NetResult)80; break;
								case 81: rtn = (global::Mist.Common.NetResult)81; break;
								case 82: rtn = (global::Mist.Common.NetResult)82; break;
								case 83: rtn = (global::Mist.Common.NetResult)83; break;
								case 84: rtn = (global::Mist.Common.NetResult)84; break;
								case 85: rtn = (global::Mist.Common.NetResult)85; break;
								case 86: rtn = (global::Mist.Common.NetResult)86; break;
								case 87: rtn = (global::Mist.Common.NetResult)87; break;
								case 88: rtn = (global::Mist.Common.NetResult)88; break;
								case 89: rtn = (global::Mist.Common.NetResult)89; break;
								case 90: rtn = (global::Mist.Common.NetResult)90; break;
								case 91: rtn = (global::Mist.Common.NetResult)91; break;
								case 92: rtn = (global::Mist.Common.NetResult)92; break;
								case 93: rtn = (global::Mist.Common.NetResult)93; break;
								case 94: rtn = (global::Mist.Common.NetResult)94; break;
								case 95: rtn = (global::Mist.Common.NetResult)95; break;
								case 96: rtn = (global::Mist.Common.NetResult)96; break;
								case 97: rtn = (global::Mist.Common.NetResult)97; break;
								case 98: rtn = (global::Mist.Common.NetResult)98; break;
								case 99: rtn = (global::Mist.Common.NetResult)99; break;
								case 100: rtn = (global::Mist.Common.NetResult)100; break;
								case 101: rtn = (global::Mist.Common.NetResult)101; break;
								case 102: rtn = (global::Mist.Common.NetResult)102; break;
								case 103: rtn = (global::Mist.Common.NetResult)103; break;
								case 104: rtn = (global::Mist.Common.NetResult)104; break;
								case 105: rtn = (global::Mist.Common.NetResult)105; break;
								case 106: rtn = (global::Mist.Common.NetResult)106; break;
								case 107: rtn = (global::Mist.Common.NetResult)107; break;
								case 108: rtn = (global::Mist.Common.NetResult)108; break;
								case 109: rtn = (global::Mist.Common.NetResult)109; break;
								case 110: rtn = (global::Mist.Common.NetResult)110; break;
								case 111: rtn = (global::Mist.Common.NetResult)111; break;
								case 112: rtn = (global::Mist.Common.NetResult)112; break;
								case 113: rtn = (global::Mist.Common.NetResult)113; break;
								case 114: rtn = (global::Mist.Common.NetResult)114; break;
								case 115: rtn = (global::Mist.Common.NetResult)115; break;
								case 116: rtn = (global::Mist.Common.NetResult)116; break;
								case 117: rtn = (global::Mist.Common.NetResult)117; break;
								case 118: rtn = (global::Mist.Common.NetResult)118; break;
								case 119: rtn = (global::Mist.Common.NetResult)119; break;
								case 120: rtn = (global::Mist.Common.NetResult)120; break;
								case 121: rtn = (global::Mist.Common.NetResult)121; break;
								case 122: rtn = (global::Mist.Common.NetResult)122; break;
								case 123: rtn = (global::Mist.Common.NetResult)123; break;
								case 124: rtn = (global::Mist.Common.NetResult)124; break;
								case 125: rtn = (global::Mist.Common.NetResult)125; break;
								case 126: rtn = (global::Mist.Common.NetResult)126; break;
								case 127: rtn = (global::Mist.Common.NetResult)127; break;
								case 128: rtn = (global::Mist.Common.NetResult)128; break;
								case 129: rtn = (global::Mist.Common.NetResult)129; break;
								case 130: rtn = (global::Mist.Common.NetResult)130; break;
								case 131: rtn = (global::Mist.Common.NetResult)131; break;
								case 132: rtn = (global::Mist.Common.NetResult)132; break;
								case 133: rtn = (global::Mist.Common.NetResult)133; break;
								case 134: rtn = (global::Mist.Common.NetResult)134; break;
								case 135: rtn = (global::Mist.Common.NetResult)135; break;
								case 136: rtn = (global::Mist.Common.NetResult)136; break;
								case 137: rtn = (global::Mist.Common.NetResult)137; break;
								case 138: rtn = (global::Mist.Common.NetResult)138; break;
								case 139: rtn = (global::Mist.Common.NetResult)139; break;
								case 140: rtn = (global::Mist.Common.NetResult)140; break;
								case 141: rtn = (global::Mist.Common.NetResult)141; break;
								case 142: rtn = (global::Mist.Common.NetResult)142; break;
								case 143: rtn = (global::Mist.Common.NetResult)143; break;
								case 144: rtn = (global::Mist.Common.NetResult)144; break;
								case 145: rtn = (global::Mist.Common.NetResult)145; break;
								case 146: rtn = (global::Mist.Common.NetResult)146; break;
								case 147: rtn = (global::Mist.Common.NetResult)147; break;
								case 148: rtn = (global::Mist.Common.NetResult)148; break;
								case 149: rtn = (global::Mist.Common.NetResult)149; break;
								case 150: rtn = (global::Mist.Common.NetResult)150; break;
								case 151: rtn = (global::Mist.Common.NetResult)151; break;
								case 152: rtn = (global::Mist.Common.NetResult)152; break;
								case 153: rtn = (global::Mist.Common.NetResult)153; break;
								case 154: rtn = (global::Mist.Common.NetResult)154; break;
								case 155: rtn = (global::Mist.Common.NetResult)155; break;
								case 156: rtn = (global::Mist.Common.NetResult)156; break;
								case 157: rtn = (global::Mist.Common.NetResult)157; break;
								case 158: rtn = (global::Mist.Common.NetResult)158; break;
								case 159: rtn = (global::Mist.Common.NetResult)159; break;
								case 160: rtn = (global::Mist.Common.NetResult)160; break;
								case 161: rtn = (global::Mist.Common.NetResult)161; break;
								case 162: rtn = (global::Mist.Common.NetResult)162; break;
								case 163: rtn = (global::Mist.Common.NetResult)163; break;
								case 164: rtn = (global::Mist.Common.NetResult)164; break;
								case 165: rtn = (global::Mist.Common.NetResult)165; break;
								case 166: rtn = (global::Mist.Common.NetResult)166; break;
								case 167: rtn = (global::Mist.Common.NetResult)167; break;
								case 168: rtn = (global::Mist.Common.NetResult)168; break;
								case 169: rtn = (global::Mist.Common.NetResult)169; break;
								case 170: rtn = (global::Mist.Common.NetResult)170; break;
								case 171: rtn = (global::Mist.Common.NetResult)171; break;
								case 172: rtn = (global::Mist.Common.NetResult)172; break;
								case 173: rtn = (global::Mist.Common.NetResult)173; break;
								case 174: rtn = (global::Mist.Common.NetResult)174; break;
								case 175: rtn = (global::Mist.Common.NetResult)175; break;
								case 176: rtn = (global::Mist.Common.NetResult)176; break;
								case 177: rtn = (global::Mist.Common.NetResult)177; break;
								case 178: rtn = (global::Mist.Common.NetResult)178; break;
								case 179: rtn = (global::Mist.Common.NetResult)179; break;
								case 180: rtn = (global::Mist.Common.NetResult)180; break;
								case 181: rtn = (global::Mist.Common.NetResult)181; break;
								case 182: rtn = (global::Mist.Common.NetResult)182; break;
								case 183: rtn = (global::Mist.Common.NetResult)183; break;
								case 184: rtn = (global::Mist.Common.NetResult)184; break;
								// Any value without a case, such as 0, 8 or 185, is passed to
								// ThrowEnumException along with the enum type and the raw number.
								// In that case rtn is not updated from this read.
								default: source.ThrowEnumException(typeof(global::Mist.Common.NetResult), num2); break;
							}

							// Runs after the switch, so it stores whichever value rtn holds at
							// that point.
							instance.res = (rtn);
							continue;
						}
					case 2:
						{
							if (null == instance)
							{
								global::Mist.Common.S2C_VerifyPayment object3 = new global::Mist.Common.S2C_VerifyPayment();
								global::ProtoBuf.ProtoReader.NoteObject(object3, source);
								instance = object3;
							}
							int num3 = source.ReadInt32();
							instance.resCode = num3;
							continue;
						}
					case 3:
						{
							if (null == instance)
							{
								global::Mist.Common.S2C_VerifyPayment object4 = new global::Mist.Common.S2C_VerifyPayment();
								global::ProtoBuf.ProtoReader.NoteObject(object4, source);
								instance = object4;
							}
							// Field 3 is a length-delimited UTF-8 string. A zero-length string on
							// the wire reads as an empty string.
							string string2 = source.ReadString();
							// The existing server_response is kept whenever the read yields null.
							// Only a non-null string replaces it.
							if (string2 != null)
								instance.server_response = (string2);

							continue;
						}
					case 4:
						{
							if (null == instance)
							{
								global::Mist.Common.S2C_VerifyPayment object5 = new global::Mist.Common.S2C_VerifyPayment();
								global::ProtoBuf.ProtoReader.NoteObject(object5, source);
								instance = object5;
							}
							// Starts from the list already on the instance. That way, repeated
							// occurrences of field 4 add to the existing entries instead of
							// replacing them.
							System.Collections.Generic.List<global::Mist.Common.PlayerAsset> list3 = instance.changed_currency;
							if (list3 == null)
							{
								list3 = new System.Collections.Generic.List<global::Mist.Common.PlayerAsset>();
							}

							// Remembers this field number so the do-while below can keep reading
							// elements as long as the next header carries the same number.
							int num7 = source.FieldNumber;
							do
							{
								System.Collections.Generic.List<global::Mist.Common.PlayerAsset> obj5 = list3;
								// Each PlayerAsset is a length-prefixed sub-message. StartSubItem
								// limits reading to that length, and EndSubItem checks that the
								// nested Read stopped exactly at the boundary before returning to
								// the outer message.
								global::ProtoBuf.SubItemToken src6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
								// Passing null makes the nested Read create a fresh PlayerAsset
								// for every element, so no element shares state with another.
								global::Mist.Common.PlayerAsset object6 = Read((global::Mist.Common.PlayerAsset)null, source);
								global::ProtoBuf.ProtoReader.EndSubItem(src6, source);
								obj5.Add((object6));
							} while (source.TryReadFieldHeader(num7));

							continue;
						}
					case 5:
						{
							if (null == instance)
							{
								global::Mist.Common.S2C_VerifyPayment object7 = new global::Mist.Common.S2C_VerifyPayment();
								global::ProtoBuf.ProtoReader.NoteObject(object7, source);
								instance = object7;
							}
							// Field 5 follows the same non-packed repeated pattern as field 4,
							// using the same PlayerAsset element type and a separate list.
							// TryReadFieldHeader only consumes the next header if it is field 5
							// again.
							System.Collections.Generic.List<global::Mist.Common.PlayerAsset> list5 = instance.changed_battery;
							if (list5 == null)
							{
								list5 = new System.Collections.Generic.List<global::Mist.Common.PlayerAsset>();
							}

							int num9 = source.FieldNumber;
							do
							{
								System.Collections.Generic.List<global::Mist.Common.PlayerAsset> obj6 = list5;
								global::ProtoBuf.SubItemToken src7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
								global::Mist.Common.PlayerAsset object8 = Read((global::Mist.Common.PlayerAsset)null, source);
								global::ProtoBuf.ProtoReader.EndSubItem(src7, source);
								obj6.Add((object8));
							} while (source.TryReadFieldHeader(num9));

							continue;
						}
					case 6:
						{
							if (null == instance)
							{
								global::Mist.Common.S2C_VerifyPayment object9 = new global::Mist.Common.S2C_VerifyPayment();
								global::ProtoBuf.ProtoReader.NoteObject(object9, source);
								instance = object9;
							}
							// Field 6 reads ItemInfoArgs elements the same way. Each element is a
							// bounded sub-message, and consecutive field-6 headers are consumed in
							// one pass of the do-while.
							System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs> list = instance.create_item;
							if (list == null)
							{
								list = new System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs>();
							}

							int num4 = source.FieldNumber;
							do
							{
								System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs> obj3 = list;
								global::ProtoBuf.SubItemToken src4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
								global::Mist.Common.ItemInfoArgs object10 = Read((global::Mist.Common.ItemInfoArgs)null, source);
								global::ProtoBuf.ProtoReader.EndSubItem(src4, source);
								obj3.Add((object10));
							} while (source.TryReadFieldHeader(num4));

							continue;
						}
					case 7:
						{
							if (null == instance)
							{
								global::Mist.Common.S2C_VerifyPayment object11 = new global::Mist.Common.S2C_VerifyPayment();
								global::ProtoBuf.ProtoReader.NoteObject(object11, source);
								instance = object11;
							}
							// Field 7 collects PaidPackageGoods elements. The fields can arrive in
							// any order relative to fields 4 to 6, since each case only handles
							// its own number.
							System.Collections.Generic.List<global::Mist.Common.PaidPackageGoods> list2 = instance.paidPackageGoodsList;
							if (list2 == null)
							{
								list2 = new System.Collections.Generic.List<global::Mist.Common.PaidPackageGoods>();
							}

							int num5 = source.FieldNumber;
							do
							{
								System.Collections.Generic.List<global::Mist.Common.PaidPackageGoods> obj4 = list2;
								global::ProtoBuf.SubItemToken src5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
								global::Mist.Common.PaidPackageGoods object12 = Read((global::Mist.Common.PaidPackageGoods)null, source);
								global::ProtoBuf.ProtoReader.EndSubItem(src5, source);
								obj4.Add((object12));
							} while (source.TryReadFieldHeader(num5));

							continue;
						}
				}

				// This point is reached only for field numbers the switch does not handle. The
				// object is created here so that there is something to attach the unknown field
				// to.
				if (instance == null)
				{
					global::Mist.Common.S2C_VerifyPayment object13 = new global::Mist.Common.S2C_VerifyPayment();
					global::ProtoBuf.ProtoReader.NoteObject(object13, source);
					instance = object13;
				}

				// Passes the unrecognized field to AppendExtensionData, which moves the reader
				// past it. Without this step, the next ReadFieldHeader would start in the middle
				// of that field's payload.
				source.AppendExtensionData(instance);
			}

			// An empty message, or a sub-item of length zero, never enters the loop. This creates
			// an object with default values so the method never returns null.
			if (instance == null)
			{
				global::Mist.Common.S2C_VerifyPayment object14 = new global::Mist.Common.S2C_VerifyPayment();
				global::ProtoBuf.ProtoReader.NoteObject(object14, source);
				instance = object14;
			}

			return instance;
		}


		/// <summary>
		/// Serializes C2S_InitializeDummyPayment as two varint fields followed by any extension
		/// data. The field numbers here must match the case labels in the Read method below, or the
		/// values would go to the wrong members or end up as extension data.
		/// </summary>
		private static void Write(global::Mist.Common.C2S_InitializeDummyPayment instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. A derived instance is reported through
			// ThrowUnexpectedSubtype, because this method writes only the two members declared
			// here.
			if (instance.GetType() != typeof(global::Mist.Common.C2S_InitializeDummyPayment))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_InitializeDummyPayment), instance.GetType());
			}

			// Both fields are written unconditionally, zero included. For example, package_shop_id
			// = 3 with package_id = 0 produces the bytes 08 03 10 00.
			int num = instance.package_shop_id;
			// Variant is the varint wire type. A negative int32 written this way takes ten bytes
			// on the wire, while small positive values take one.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			int num2 = instance.package_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			// Writes any stored extension data after the known fields, so unknown fields kept from
			// an earlier read go back out with the message.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Mirrors the Write method above. Field 1 fills package_shop_id, field 2 fills package_id,
		/// and all other fields go to extension data. The object is created lazily on the first
		/// field.
		/// </summary>
		private static global::Mist.Common.C2S_InitializeDummyPayment Read(global::Mist.Common.C2S_InitializeDummyPayment instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// Stops at the end of the message. If a field is repeated, the later value overwrites
			// the earlier one, because each case assigns directly.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					// Handles package_shop_id, which the Write method above writes under field
					// number 1 with the varint wire type.
					case 1:
						{
							if (null == instance)
							{
								global::Mist.Common.C2S_InitializeDummyPayment object2 = new global::Mist.Common.C2S_InitializeDummyPayment();
								global::ProtoBuf.ProtoReader.NoteObject(object2, source);
								instance = object2;
							}
							// Reads the varint as int32. The bytes 08 03 therefore set
							// package_shop_id to 3.
							int num2 = source.ReadInt32();
							instance.package_shop_id = num2;
							continue;
						}
					case 2:
						{
							if (null == instance)
							{
								global::Mist.Common.C2S_InitializeDummyPayment object3 = new global::Mist.Common.C2S_InitializeDummyPayment();
								global::ProtoBuf.ProtoReader.NoteObject(object3, source);
								instance = object3;
							}
							int num3 = source.ReadInt32();
							instance.package_id = num3;
							continue;
						}
				}

				// Reached only for field numbers other than 1 and 2. The object must exist before
				// AppendExtensionData can take the unknown field.
				if (instance == null)
				{
					global::Mist.Common.C2S_InitializeDummyPayment object4 = new global::Mist.Common.C2S_InitializeDummyPayment();
					global::ProtoBuf.ProtoReader.NoteObject(object4, source);
					instance = object4;
				}

				source.AppendExtensionData(instance);
			}

			// If no field was present, this creates an empty object, which leaves both ids at the
			// default value of their int type.
			if (instance == null)
			{
				global::Mist.Common.C2S_InitializeDummyPayment object5 = new global::Mist.Common.C2S_InitializeDummyPayment();
				global::ProtoBuf.ProtoReader.NoteObject(object5, source);
				instance = object5;
			}

			// Returns the passed instance when the caller supplied one. Otherwise it returns the
			// object created inside this method.
			return instance;
		}
}
