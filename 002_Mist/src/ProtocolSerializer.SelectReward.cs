public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serializes one S2C_SelectReward into dest as protobuf fields 1, 2 and 3, in that order, then
	/// appends any stored extension data. Field 1 is written for every accepted res value. Field 2
	/// is written only when rewardItem is non-null, and field 3 once per list element. Nested
	/// messages go through the Write overloads for ItemInfoArgs and PlayerAsset. Each one is
	/// wrapped in StartSubItem/EndSubItem, so the reader gets a length-prefixed block. On an
	/// unaccepted res value or a subtype the method throws, and dest may already hold part of the
	/// message.
	/// </summary>
	private static void Write(Mist.Common.S2C_SelectReward obj, ProtoBuf.ProtoWriter dest) {
		// This compares exact runtime types, so an instance of a class derived from
		// S2C_SelectReward is rejected through ThrowUnexpectedSubtype. Writing it here would keep
		// only this type's fields and drop the derived members. A null obj also fails here,
		// because calling GetType on null throws NullReferenceException before anything reaches
		// dest.
		if (obj.GetType() != typeof(Mist.Common.S2C_SelectReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_SelectReward), obj.GetType());
		// Reads res once into a local, so the header decision and the switch below act on the same
		// value even if the field changes during the call.
		Mist.Common.NetResult val__Multi = (Mist.Common.NetResult)(obj.res);
		// The varint header for field 1 is written before the value is checked, so tag byte (1 <<
		// 3) | 0 = 0x08 is already in dest when the default branch throws. Example: res equal to 3
		// yields the two bytes 0x08 0x03.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Each case writes the same number it matched, so the switch acts as a whitelist. Only
		// values 1 to 7 and 9 to 184 are accepted. Anything else, including 0, 8, negatives and
		// values above 184, reaches the default branch. An accepted value is never omitted, even
		// if it equals the enum's default.
		switch (val__Multi) {
			// WriteInt32 encodes a non-negative value as a plain varint, so every value from 1 to
			// 127 takes exactly one byte after the tag.
			case (Mist.Common.NetResult)(1): ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
			case (Mist.Common.NetResult)(2): ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
			case (Mist.Common.NetResult)(3): ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
			case (Mist.Common.NetResult)(4): ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
			case (Mist.Common.NetResult)(5): ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
			case (Mist.Common.NetResult)(6): ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;
			case (Mist.Common.NetResult)(7): ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break;
			case (Mist.Common.NetResult)(9): ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;
			case (Mist.Common.NetResult)(10): ProtoBuf.ProtoWriter.WriteInt32((int)10, dest); break;
			case (Mist.Common.NetResult)(11): ProtoBuf.ProtoWriter.WriteInt32((int)11, dest); break;
			case (Mist.Common.NetResult)(12): ProtoBuf.ProtoWriter.WriteInt32((int)12, dest); break;
			case (Mist.Common.NetResult)(13): ProtoBuf.ProtoWriter.WriteInt32((int)13, dest); break;
			case (Mist.Common.NetResult)(14): ProtoBuf.ProtoWriter.WriteInt32((int)14, dest); break;
			case (Mist.Common.NetResult)(15): ProtoBuf.ProtoWriter.WriteInt32((int)15, dest); break;
			case (Mist.Common.NetResult)(16): ProtoBuf.ProtoWriter.WriteInt32((int)16, dest); break;
			case (Mist.Common.NetResult)(17): ProtoBuf.ProtoWriter.WriteInt32((int)17, dest); break;
			case (Mist.Common.NetResult)(18): ProtoBuf.ProtoWriter.WriteInt32((int)18, dest); break;
			case (Mist.Common.NetResult)(19): ProtoBuf.ProtoWriter.WriteInt32((int)19, dest); break;
			case (Mist.Common.NetResult)(20): ProtoBuf.ProtoWriter.WriteInt32((int)20, dest); break;
			case (Mist.Common.NetResult)(21): ProtoBuf.ProtoWriter.WriteInt32((int)21, dest); break;
			case (Mist.Common.NetResult)(22): ProtoBuf.ProtoWriter.WriteInt32((int)22, dest); break;
			case (Mist.Common.NetResult)(23): ProtoBuf.ProtoWriter.WriteInt32((int)23, dest); break;
			case (Mist.Common.NetResult)(24): ProtoBuf.ProtoWriter.WriteInt32((int)24, dest); break;
			case (Mist.Common.NetResult)(25): ProtoBuf.ProtoWriter.WriteInt32((int)25, dest); break;
			case (Mist.Common.NetResult)(26): ProtoBuf.ProtoWriter.WriteInt32((int)26, dest); break;
			case (Mist.Common.NetResult)(27): ProtoBuf.ProtoWriter.WriteInt32((int)27, dest); break;
			case (Mist.Common.NetResult)(28): ProtoBuf.ProtoWriter.WriteInt32((int)28, dest); break;
			case (Mist.Common.NetResult)(29): ProtoBuf.ProtoWriter.WriteInt32((int)29, dest); break;
			case (Mist.Common.NetResult)(30): ProtoBuf.ProtoWriter.WriteInt32((int)30, dest); break;
			case (Mist.Common.NetResult)(31): ProtoBuf.ProtoWriter.WriteInt32((int)31, dest); break;
			case (Mist.Common.NetResult)(32): ProtoBuf.ProtoWriter.WriteInt32((int)32, dest); break;
			case (Mist.Common.NetResult)(33): ProtoBuf.ProtoWriter.WriteInt32((int)33, dest); break;
			case (Mist.Common.NetResult)(34): ProtoBuf.ProtoWriter.WriteInt32((int)34, dest); break;
			case (Mist.Common.NetResult)(35): ProtoBuf.ProtoWriter.WriteInt32((int)35, dest); break;
			case (Mist.Common.NetResult)(36): ProtoBuf.ProtoWriter.WriteInt32((int)36, dest); break;
			case (Mist.Common.NetResult)(37): ProtoBuf.ProtoWriter.WriteInt32((int)37, dest); break;
			case (Mist.Common.NetResult)(38): ProtoBuf.ProtoWriter.WriteInt32((int)38, dest); break;
			case (Mist.Common.NetResult)(39): ProtoBuf.ProtoWriter.WriteInt32((int)39, dest); break;
			case (Mist.Common.NetResult)(40): ProtoBuf.ProtoWriter.WriteInt32((int)40, dest); break;
			case (Mist.Common.NetResult)(41): ProtoBuf.ProtoWriter.WriteInt32((int)41, dest); break;
			case (Mist.Common.NetResult)(42): ProtoBuf.ProtoWriter.WriteInt32((int)42, dest); break;
			case (Mist.Common.NetResult)(43): ProtoBuf.ProtoWriter.WriteInt32((int)43, dest); break;
			case (Mist.Common.NetResult)(44): ProtoBuf.ProtoWriter.WriteInt32((int)44, dest); break;
			case (Mist.Common.NetResult)(45): ProtoBuf.ProtoWriter.WriteInt32((int)45, dest); break;
			case (Mist.Common.NetResult)(46): ProtoBuf.ProtoWriter.WriteInt32((int)46, dest); break;
			case (Mist.Common.NetResult)(47): ProtoBuf.ProtoWriter.WriteInt32((int)47, dest); break;
			case (Mist.Common.NetResult)(48): ProtoBuf.ProtoWriter.WriteInt32((int)48, dest); break;
			case (Mist.Common.NetResult)(49): ProtoBuf.ProtoWriter.WriteInt32((int)49, dest); break;
			case (Mist.Common.NetResult)(50): ProtoBuf.ProtoWriter.WriteInt32((int)50, dest); break;
			case (Mist.Common.NetResult)(51): ProtoBuf.ProtoWriter.WriteInt32((int)51, dest); break;
			case (Mist.Common.NetResult)(52): ProtoBuf.ProtoWriter.WriteInt32((int)52, dest); break;
			case (Mist.Common.NetResult)(53): ProtoBuf.ProtoWriter.WriteInt32((int)53, dest); break;
			case (Mist.Common.NetResult)(54): ProtoBuf.ProtoWriter.WriteInt32((int)54, dest); break;
			case (Mist.Common.NetResult)(55): ProtoBuf.ProtoWriter.WriteInt32((int)55, dest); break;
			case (Mist.Common.NetResult)(56): ProtoBuf.ProtoWriter.WriteInt32((int)56, dest); break;
			case (Mist.Common.NetResult)(57): ProtoBuf.ProtoWriter.WriteInt32((int)57, dest); break;
			case (Mist.Common.NetResult)(58): ProtoBuf.ProtoWriter.WriteInt32((int)58, dest); break;
			case (Mist.Common.NetResult)(59): ProtoBuf.ProtoWriter.WriteInt32((int)59, dest); break;
			case (Mist.Common.NetResult)(60): ProtoBuf.ProtoWriter.WriteInt32((int)60, dest); break;
			case (Mist.Common.NetResult)(61): ProtoBuf.ProtoWriter.WriteInt32((int)61, dest); break;
			case (Mist.Common.NetResult)(62): ProtoBuf.ProtoWriter.WriteInt32((int)62, dest); break;
			case (Mist.Common.NetResult)(63): ProtoBuf.ProtoWriter.WriteInt32((int)63, dest); break;
			case (Mist.Common.NetResult)(64): ProtoBuf.ProtoWriter.WriteInt32((int)64, dest); break;
			case (Mist.Common.NetResult)(65): ProtoBuf.ProtoWriter.WriteInt32((int)65, dest); break;
			case (Mist.Common.NetResult)(66): ProtoBuf.ProtoWriter.WriteInt32((int)66, dest); break;
			case (Mist.Common.NetResult)(67): ProtoBuf.ProtoWriter.WriteInt32((int)67, dest); break;
			case (Mist.Common.NetResult)(68): ProtoBuf.ProtoWriter.WriteInt32((int)68, dest); break;
			case (Mist.Common.NetResult)(69): ProtoBuf.ProtoWriter.WriteInt32((int)69, dest); break;
			case (Mist.Common.NetResult)(70): ProtoBuf.ProtoWriter.WriteInt32((int)70, dest); break;
			case (Mist.Common.NetResult)(71): ProtoBuf.ProtoWriter.WriteInt32((int)71, dest); break;
			case (Mist.Common.NetResult)(72): ProtoBuf.ProtoWriter.WriteInt32((int)72, dest); break;
			case (Mist.Common.NetResult)(73): ProtoBuf.ProtoWriter.WriteInt32((int)73, dest); break;
			case (Mist.Common.NetResult)(74): ProtoBuf.ProtoWriter.WriteInt32((int)74, dest); break;
			case (Mist.Common.NetResult)(75): ProtoBuf.ProtoWriter.WriteInt32((int)75, dest); break;
			case (Mist.Common.NetResult)(76): ProtoBuf.ProtoWriter.WriteInt32((int)76, dest); break;
			case (Mist.Common.NetResult)(77): ProtoBuf.ProtoWriter.WriteInt32((int)77, dest); break;
			case (Mist.Common.NetResult)(78): ProtoBuf.ProtoWriter.WriteInt32((int)78, dest); break;
			case (Mist.Common.NetResult)(79): ProtoBuf.ProtoWriter.WriteInt32((int)79, dest); break;
			case (Mist.Common.NetResult)(80): ProtoBuf.ProtoWriter.WriteInt32((int)80, dest); break;
			case (Mist.Common.NetResult)(81): ProtoBuf.ProtoWriter.WriteInt32((int)81, dest); break;
			case (Mist.Common.NetResult)(82): ProtoBuf.ProtoWriter.WriteInt32((int)82, dest); break;
			case (Mist.Common.NetResult)(83): ProtoBuf.ProtoWriter.WriteInt32((int)83, dest); break;
			case (Mist.Common.NetResult)(84): ProtoBuf.ProtoWriter.WriteInt32((int)84, dest); break;
			case (Mist.Common.NetResult)(85): ProtoBuf.ProtoWriter.WriteInt32((int)85, dest); break;
			case (Mist.Common.NetResult)(86): ProtoBuf.ProtoWriter.WriteInt32((int)86, dest); break;
			case (Mist.Common.NetResult)(87): ProtoBuf.ProtoWriter.WriteInt32((int)87, dest); break;
			case (Mist.Common.NetResult)(88): ProtoBuf.ProtoWriter.WriteInt32((int)88, dest); break;
			case (Mist.Common.NetResult)(89): ProtoBuf.ProtoWriter.WriteInt32((int)89, dest); break;
			case (Mist.Common.NetResult)(90): ProtoBuf.ProtoWriter.WriteInt32((int)90, dest); break;
			case (Mist.Common.NetResult)(91): ProtoBuf.ProtoWriter.WriteInt32((int)91, dest); break;
			case (Mist.Common.NetResult)(92): ProtoBuf.ProtoWriter.WriteInt32((int)92, dest); break;
			case (Mist.Common.NetResult)(93): ProtoBuf.ProtoWriter.WriteInt32((int)93, dest); break;
			case (Mist.Common.NetResult)(94): ProtoBuf.ProtoWriter.WriteInt32((int)94, dest); break;
			case (Mist.Common.NetResult)(95): ProtoBuf.ProtoWriter.WriteInt32((int)95, dest); break;
			case (Mist.Common.NetResult)(96): ProtoBuf.ProtoWriter.WriteInt32((int)96, dest); break;
			case (Mist.Common.NetResult)(97): ProtoBuf.ProtoWriter.WriteInt32((int)97, dest); break;
			case (Mist.Common.NetResult)(98): ProtoBuf.ProtoWriter.WriteInt32((int)98, dest); break;
			case (Mist.Common.NetResult)(99): ProtoBuf.ProtoWriter.WriteInt32((int)99, dest); break;
			case (Mist.Common.NetResult)(100): ProtoBuf.ProtoWriter.WriteInt32((int)100, dest); break;
			case (Mist.Common.NetResult)(101): ProtoBuf.ProtoWriter.WriteInt32((int)101, dest); break;
			case (Mist.Common.NetResult)(102): ProtoBuf.ProtoWriter.WriteInt32((int)102, dest); break;
			case (Mist.Common.NetResult)(103): ProtoBuf.ProtoWriter.WriteInt32((int)103, dest); break;
			case (Mist.Common.NetResult)(104): ProtoBuf.ProtoWriter.WriteInt32((int)104, dest); break;
			case (Mist.Common.NetResult)(105): ProtoBuf.ProtoWriter.WriteInt32((int)105, dest); break;
			case (Mist.Common.NetResult)(106): ProtoBuf.ProtoWriter.WriteInt32((int)106, dest); break;
			case (Mist.Common.NetResult)(107): ProtoBuf.ProtoWriter.WriteInt32((int)107, dest); break;
			case (Mist.Common.NetResult)(108): ProtoBuf.ProtoWriter.WriteInt32((int)108, dest); break;
			case (Mist.Common.NetResult)(109): ProtoBuf.ProtoWriter.WriteInt32((int)109, dest); break;
			case (Mist.Common.NetResult)(110): ProtoBuf.ProtoWriter.WriteInt32((int)110, dest); break;
			case (Mist.Common.NetResult)(111): ProtoBuf.ProtoWriter.WriteInt32((int)111, dest); break;
			case (Mist.Common.NetResult)(112): ProtoBuf.ProtoWriter.WriteInt32((int)112, dest); break;
			case (Mist.Common.NetResult)(113): ProtoBuf.ProtoWriter.WriteInt32((int)113, dest); break;
			case (Mist.Common.NetResult)(114): ProtoBuf.ProtoWriter.WriteInt32((int)114, dest); break;
			case (Mist.Common.NetResult)(115): ProtoBuf.ProtoWriter.WriteInt32((int)115, dest); break;
			case (Mist.Common.NetResult)(116): ProtoBuf.ProtoWriter.WriteInt32((int)116, dest); break;
			case (Mist.Common.NetResult)(117): ProtoBuf.ProtoWriter.WriteInt32((int)117, dest); break;
			case (Mist.Common.NetResult)(118): ProtoBuf.ProtoWriter.WriteInt32((int)118, dest); break;
			case (Mist.Common.NetResult)(119): ProtoBuf.ProtoWriter.WriteInt32((int)119, dest); break;
			case (Mist.Common.NetResult)(120): ProtoBuf.ProtoWriter.WriteInt32((int)120, dest); break;
			case (Mist.Common.NetResult)(121): ProtoBuf.ProtoWriter.WriteInt32((int)121, dest); break;
			case (Mist.Common.NetResult)(122): ProtoBuf.ProtoWriter.WriteInt32((int)122, dest); break;
			case (Mist.Common.NetResult)(123): ProtoBuf.ProtoWriter.WriteInt32((int)123, dest); break;
			case (Mist.Common.NetResult)(124): ProtoBuf.ProtoWriter.WriteInt32((int)124, dest); break;
			case (Mist.Common.NetResult)(125): ProtoBuf.ProtoWriter.WriteInt32((int)125, dest); break;
			case (Mist.Common.NetResult)(126): ProtoBuf.ProtoWriter.WriteInt32((int)126, dest); break;
			// 127 is the largest value that fits in one varint byte (0x7F). From the next case on,
			// the value needs two bytes, which changes the message length by one.
			case (Mist.Common.NetResult)(127): ProtoBuf.ProtoWriter.WriteInt32((int)127, dest); break;
			// Example: 128 is written as 0x80 0x01, meaning the low seven bits with the
			// continuation bit set, then the remaining 1. Likewise 150 becomes 0x96 0x01 and 184
			// becomes 0xB8 0x01.
			case (Mist.Common.NetResult)(128): ProtoBuf.ProtoWriter.WriteInt32((int)128, dest); break;
			case (Mist.Common.NetResult)(129): ProtoBuf.ProtoWriter.WriteInt32((int)129, dest); break;
			case (Mist.Common.NetResult)(130): ProtoBuf.ProtoWriter.WriteInt32((int)130, dest); break;
			case (Mist.Common.NetResult)(131): ProtoBuf.ProtoWriter.WriteInt32((int)131, dest); break;
			case (Mist.Common.NetResult)(132): ProtoBuf.ProtoWriter.WriteInt32((int)132, dest); break;
			case (Mist.Common.NetResult)(133): ProtoBuf.ProtoWriter.WriteInt32((int)133, dest); break;
			case (Mist.Common.NetResult)(134): ProtoBuf.ProtoWriter.WriteInt32((int)134, dest); break;
			case (Mist.Common.NetResult)(135): ProtoBuf.ProtoWriter.WriteInt32((int)135, dest); break;
			case (Mist.Common.NetResult)(136): ProtoBuf.ProtoWriter.WriteInt32((int)136, dest); break;
			case (Mist.Common.NetResult)(137): ProtoBuf.ProtoWriter.WriteInt32((int)137, dest); break;
			case (Mist.Common.NetResult)(138): ProtoBuf.ProtoWriter.WriteInt32((int)138, dest); break;
			case (Mist.Common.NetResult)(139): ProtoBuf.ProtoWriter.WriteInt32((int)139, dest); break;
			case (Mist.Common.NetResult)(140): ProtoBuf.ProtoWriter.WriteInt32((int)140, dest); break;
			case (Mist.Common.NetResult)(141): ProtoBuf.ProtoWriter.WriteInt32((int)141, dest); break;
			case (Mist.Common.NetResult)(142): ProtoBuf.ProtoWriter.WriteInt32((int)142, dest); break;
			case (Mist.Common.NetResult)(143): ProtoBuf.ProtoWriter.WriteInt32((int)143, dest); break;
			case (Mist.Common.NetResult)(144): ProtoBuf.ProtoWriter.WriteInt32((int)144, dest); break;
			case (Mist.Common.NetResult)(145): ProtoBuf.ProtoWriter.WriteInt32((int)145, dest); break;
			case (Mist.Common.NetResult)(146): ProtoBuf.ProtoWriter.WriteInt32((int)146, dest); break;
			case (Mist.Common.NetResult)(147): ProtoBuf.ProtoWriter.WriteInt32((int)147, dest); break;
			case (Mist.Common.NetResult)(148): ProtoBuf.ProtoWriter.WriteInt32((int)148, dest); break;
			case (Mist.Common.NetResult)(149): ProtoBuf.ProtoWriter.WriteInt32((int)149, dest); break;
			case (Mist.Common.NetResult)(150): ProtoBuf.ProtoWriter.WriteInt32((int)150, dest); break;
			case (Mist.Common.NetResult)(151): ProtoBuf.ProtoWriter.WriteInt32((int)151, dest); break;
			case (Mist.Common.NetResult)(152): ProtoBuf.ProtoWriter.WriteInt32((int)152, dest); break;
			case (Mist.Common.NetResult)(153): ProtoBuf.ProtoWriter.WriteInt32((int)153, dest); break;
			case (Mist.Common.NetResult)(154): ProtoBuf.ProtoWriter.WriteInt32((int)154, dest); break;
			case (Mist.Common.NetResult)(155): ProtoBuf.ProtoWriter.WriteInt32((int)155, dest); break;
			case (Mist.Common.NetResult)(156): ProtoBuf.ProtoWriter.WriteInt32((int)156, dest); break;
			case (Mist.Common.NetResult)(157): ProtoBuf.ProtoWriter.WriteInt32((int)157, dest); break;
			case (Mist.Common.NetResult)(158): ProtoBuf.ProtoWriter.WriteInt32((int)158, dest); break;
			case (Mist.Common.NetResult)(159): ProtoBuf.ProtoWriter.WriteInt32((int)159, dest); break;
			case (Mist.Common.NetResult)(160): ProtoBuf.ProtoWriter.WriteInt32((int)160, dest); break;
			case (Mist.Common.NetResult)(161): ProtoBuf.ProtoWriter.WriteInt32((int)161, dest); break;
			case (Mist.Common.NetResult)(162): ProtoBuf.ProtoWriter.WriteInt32((int)162, dest); break;
			case (Mist.Common.NetResult)(163): ProtoBuf.ProtoWriter.WriteInt32((int)163, dest); break;
			case (Mist.Common.NetResult)(164): ProtoBuf.ProtoWriter.WriteInt32((int)164, dest); break;
			case (Mist.Common.NetResult)(165): ProtoBuf.ProtoWriter.WriteInt32((int)165, dest); break;
			case (Mist.Common.NetResult)(166): ProtoBuf.ProtoWriter.WriteInt32((int)166, dest); break;
			case (Mist.Common.NetResult)(167): ProtoBuf.ProtoWriter.WriteInt32((int)167, dest); break;
			case (Mist.Common.NetResult)(168): ProtoBuf.ProtoWriter.WriteInt32((int)168, dest); break;
			case (Mist.Common.NetResult)(169): ProtoBuf.ProtoWriter.WriteInt32((int)169, dest); break;
			case (Mist.Common.NetResult)(170): ProtoBuf.ProtoWriter.WriteInt32((int)170, dest); break;
			case (Mist.Common.NetResult)(171): ProtoBuf.ProtoWriter.WriteInt32((int)171, dest); break;
			case (Mist.Common.NetResult)(172): ProtoBuf.ProtoWriter.WriteInt32((int)172, dest); break;
			case (Mist.Common.NetResult)(173): ProtoBuf.ProtoWriter.WriteInt32((int)173, dest); break;
			case (Mist.Common.NetResult)(174): ProtoBuf.ProtoWriter.WriteInt32((int)174, dest); break;
			case (Mist.Common.NetResult)(175): ProtoBuf.ProtoWriter.WriteInt32((int)175, dest); break;
			case (Mist.Common.NetResult)(176): ProtoBuf.ProtoWriter.WriteInt32((int)176, dest); break;
			case (Mist.Common.NetResult)(177): ProtoBuf.ProtoWriter.WriteInt32((int)177, dest); break;
			case (Mist.Common.NetResult)(178): ProtoBuf.ProtoWriter.WriteInt32((int)178, dest); break;
			case (Mist.Common.NetResult)(179): ProtoBuf.ProtoWriter.WriteInt32((int)179, dest); break;
			case (Mist.Common.NetResult)(180): ProtoBuf.ProtoWriter.WriteInt32((int)180, dest); break;
			case (Mist.Common.NetResult)(181): ProtoBuf.ProtoWriter.WriteInt32((int)181, dest); break;
			case (Mist.Common.NetResult)(182): ProtoBuf.ProtoWriter.WriteInt32((int)182, dest); break;
			case (Mist.Common.NetResult)(183): ProtoBuf.ProtoWriter.WriteInt32((int)183, dest); break;
			case (Mist.Common.NetResult)(184): ProtoBuf.ProtoWriter.WriteInt32((int)184, dest); break;
			// ThrowEnumException throws instead of writing, so an unlisted value aborts the whole
			// message with the field 1 tag already in dest. After this exception the caller has to
			// treat dest as holding an incomplete message and not send it as is.
			default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val__Multi); break;
		}
		// Read into a local so that the null test and the nested write see the same reference.
		Mist.Common.ItemInfoArgs val__rewardItem = obj.rewardItem;
		// rewardItem is optional. When it is null, neither the tag nor the body of field 2
		// appears, and a reader sees the field as absent rather than empty.
		if (val__rewardItem != null) {
			// Field 2 uses the length-delimited wire type, giving tag byte (2 << 3) | 2 = 0x12. A
			// nested message needs this type because the reader must know its size before parsing
			// it.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			// StartSubItem opens the nested block and returns a token that pairs it with the
			// EndSubItem call below. Every start needs exactly one matching end before the next
			// sibling field is written.
			ProtoBuf.SubItemToken token__rewardItem = ProtoBuf.ProtoWriter.StartSubItem(val__rewardItem, dest);
			// The call resolves by static type to the Write overload taking ItemInfoArgs, which
			// writes that message's own fields inside the open block.
			Write(val__rewardItem, dest);
			// EndSubItem closes the block, fixing its length prefix to the bytes written since
			// StartSubItem. Skipping this or ending blocks out of order would leave the prefix
			// wrong, and a reader would misread everything after it.
			ProtoBuf.ProtoWriter.EndSubItem(token__rewardItem, dest);
		}
		// A null list and an empty list produce the same output, with no field 3 at all, so a
		// reader cannot tell the two apart.
		System.Collections.Generic.List<Mist.Common.PlayerAsset> val__player_asset = obj.player_asset;
		// The guard keeps a null list from being enumerated, which would throw
		// NullReferenceException in the foreach.
		if (val__player_asset != null) {
			// Elements are written in list order, each as its own field 3 entry. Repeated message
			// fields cannot be packed, so the tag is repeated for every element, and a reader
			// rebuilds the list by appending entries in arrival order.
			foreach (Mist.Common.PlayerAsset val__playerAsset_1 in val__player_asset) {
				// The tag byte is (3 << 3) | 2 = 0x1A. With two assets the output is 0x1A, length,
				// body, then again 0x1A, length, body.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				// Each iteration gets its own token, and it closes only that element's block.
				// Tokens from different iterations must not be swapped.
				ProtoBuf.SubItemToken token__playerAsset_1 = ProtoBuf.ProtoWriter.StartSubItem(val__playerAsset_1, dest);
				// Dispatches to the PlayerAsset overload, which writes the element's fields into
				// the block just opened.
				Write(val__playerAsset_1, dest);
				// The block is closed before the next iteration starts, so each element's length
				// prefix covers that element alone and not its successors.
				ProtoBuf.ProtoWriter.EndSubItem(token__playerAsset_1, dest);
			}
		}
		// Appends any extension fields stored on obj, such as unknown fields kept from an earlier
		// read, after all known fields. By this point every nested block is closed, so these bytes
		// land at the top level of the message rather than inside rewardItem or an asset.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
