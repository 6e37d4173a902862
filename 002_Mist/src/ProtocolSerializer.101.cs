#pragma warning disable CS1591, CS0612, CS3021, IDE0079

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {

		/// <summary>
		/// Writes one duel end result as protobuf fields in the order 1, 2, 4, 5, 6, 7, 8, followed
		/// by any extension data. It throws on a subtype of the message or on an unmapped result
		/// code.
		/// </summary>
		static void Write(Mist.Common.S2C_Challenge_Duel_End_Fight obj, ProtoBuf.ProtoWriter dest) {
			// Only the exact type is accepted. An instance of a derived class throws rather than
			// being written with just the base fields listed below.
			if(obj.GetType() != typeof(Mist.Common.S2C_Challenge_Duel_End_Fight)) ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_Challenge_Duel_End_Fight), obj.GetType());
			Mist.Common.NetResult val = obj.res;
			// The header for field 1 goes out before the switch. When the default branch throws,
			// dest already holds this header with no value after it.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// The wire value comes from the literal in each case, not from the enum's own numeric
			// value. Renumbering or reordering NetResult members leaves the bytes unchanged, but
			// editing a literal here changes what readers receive. SUCCESS through
			// UNEXPECTED_ERROR map to 1 through 7.
			switch(val) {
				case Mist.Common.NetResult.SUCCESS:
					ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
					break;
				case Mist.Common.NetResult.INVALID_USERNAME:
					ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
					break;
				case Mist.Common.NetResult.INVALID_ACCESS_TOKEN:
					ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
					break;
				case Mist.Common.NetResult.PERMISSION_DENIED:
					ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
					break;
				case Mist.Common.NetResult.WRONG_PARAMETER:
					ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
					break;
				case Mist.Common.NetResult.UNKNOWN_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
					break;
				case Mist.Common.NetResult.UNEXPECTED_ERROR:
					ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
					break;
				// From here on, each DEPRECATED_RESULT_n is written as n minus 1. For example,
				// DEPRECATED_RESULT_10 goes out as 9 and DEPRECATED_RESULT_185 as 184. No case
				// writes 8, so 1 to 7 and 9 to 184 are the only values this field can carry.
				case Mist.Common.NetResult.DEPRECATED_RESULT_10:
					ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_11:
					ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_12:
					ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_13:
					ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_14:
					ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_15:
					ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_16:
					ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_17:
					ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_18:
					ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_19:
					ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_20:
					ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_21:
					ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_22:
					ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_23:
					ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_24:
					ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_25:
					ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_26:
					ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_27:
					ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_28:
					ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_29:
					ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_30:
					ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_31:
					ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_32:
					ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_33:
					ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_34:
					ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_35:
					ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_36:
					ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_37:
					ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_38:
					ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_39:
					ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_40:
					ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_41:
					ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_42:
					ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_43:
					ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_44:
					ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_45:
					ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_46:
					ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_47:
					ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_48:
					ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_49:
					ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_50:
					ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_51:
					ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_52:
					ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_53:
					ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_54:
					ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_55:
					ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_56:
					ProtoBuf.ProtoWriter.WriteInt32((int)55, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_57:
					ProtoBuf.ProtoWriter.WriteInt32((int)56, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_58:
					ProtoBuf.ProtoWriter.WriteInt32((int)57, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_59:
					ProtoBuf.ProtoWriter.WriteInt32((int)58, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_60:
					ProtoBuf.ProtoWriter.WriteInt32((int)59, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_61:
					ProtoBuf.ProtoWriter.WriteInt32((int)60, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_62:
					ProtoBuf.ProtoWriter.WriteInt32((int)61, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_63:
					ProtoBuf.ProtoWriter.WriteInt32((int)62, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_64:
					ProtoBuf.ProtoWriter.WriteInt32((int)63, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_65:
					ProtoBuf.ProtoWriter.WriteInt32((int)64, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_66:
					ProtoBuf.ProtoWriter.WriteInt32((int)65, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_67:
					ProtoBuf.ProtoWriter.WriteInt32((int)66, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_68:
					ProtoBuf.ProtoWriter.WriteInt32((int)67, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_69:
					ProtoBuf.ProtoWriter.WriteInt32((int)68, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_70:
					ProtoBuf.ProtoWriter.WriteInt32((int)69, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_71:
					ProtoBuf.ProtoWriter.WriteInt32((int)70, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_72:
					ProtoBuf.ProtoWriter.WriteInt32((int)71, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_73:
					ProtoBuf.ProtoWriter.WriteInt32((int)72, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_74:
					ProtoBuf.ProtoWriter.WriteInt32((int)73, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_75:
					ProtoBuf.ProtoWriter.WriteInt32((int)74, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_76:
					ProtoBuf.ProtoWriter.WriteInt32((int)75, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_77:
					ProtoBuf.ProtoWriter.WriteInt32((int)76, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_78:
					ProtoBuf.ProtoWriter.WriteInt32((int)77, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_79:
					ProtoBuf.ProtoWriter.WriteInt32((int)78, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_80:
					ProtoBuf.ProtoWriter.WriteInt32((int)79, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_81:
					ProtoBuf.ProtoWriter.WriteInt32((int)80, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_82:
					ProtoBuf.ProtoWriter.WriteInt32((int)81, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_83:
					ProtoBuf.ProtoWriter.WriteInt32((int)82, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_84:
					ProtoBuf.ProtoWriter.WriteInt32((int)83, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_85:
					ProtoBuf.ProtoWriter.WriteInt32((int)84, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_86:
					ProtoBuf.ProtoWriter.WriteInt32((int)85, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_87:
					ProtoBuf.ProtoWriter.WriteInt32((int)86, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_88:
					ProtoBuf.ProtoWriter.WriteInt32((int)87, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_89:
					ProtoBuf.ProtoWriter.WriteInt32((int)88, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_90:
					ProtoBuf.ProtoWriter.WriteInt32((int)89, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_91:
					ProtoBuf.ProtoWriter.WriteInt32((int)90, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_92:
					ProtoBuf.ProtoWriter.WriteInt32((int)91, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_93:
					ProtoBuf.ProtoWriter.WriteInt32((int)92, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_94:
					ProtoBuf.ProtoWriter.WriteInt32((int)93, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_95:
					ProtoBuf.ProtoWriter.WriteInt32((int)94, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_96:
					ProtoBuf.ProtoWriter.WriteInt32((int)95, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_97:
					ProtoBuf.ProtoWriter.WriteInt32((int)96, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_98:
					ProtoBuf.ProtoWriter.WriteInt32((int)97, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_99:
					ProtoBuf.ProtoWriter.WriteInt32((int)98, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_100:
					ProtoBuf.ProtoWriter.WriteInt32((int)99, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_101:
					ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_102:
					ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_103:
					ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_104:
					ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_105:
					ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_106:
					ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_107:
					ProtoBuf.ProtoWriter.WriteInt32((int)106, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_108:
					ProtoBuf.ProtoWriter.WriteInt32((int)107, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_109:
					ProtoBuf.ProtoWriter.WriteInt32((int)108, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_110:
					ProtoBuf.ProtoWriter.WriteInt32((int)109, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_111:
					ProtoBuf.ProtoWriter.WriteInt32((int)110, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_112:
					ProtoBuf.ProtoWriter.WriteInt32((int)111, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_113:
					ProtoBuf.ProtoWriter.WriteInt32((int)112, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_114:
					ProtoBuf.ProtoWriter.WriteInt32((int)113, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_115:
					ProtoBuf.ProtoWriter.WriteInt32((int)114, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_116:
					ProtoBuf.ProtoWriter.WriteInt32((int)115, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_117:
					ProtoBuf.ProtoWriter.WriteInt32((int)116, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_118:
					ProtoBuf.ProtoWriter.WriteInt32((int)117, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_119:
					ProtoBuf.ProtoWriter.WriteInt32((int)118, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_120:
					ProtoBuf.ProtoWriter.WriteInt32((int)119, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_121:
					ProtoBuf.ProtoWriter.WriteInt32((int)120, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_122:
					ProtoBuf.ProtoWriter.WriteInt32((int)121, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_123:
					ProtoBuf.ProtoWriter.WriteInt32((int)122, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_124:
					ProtoBuf.ProtoWriter.WriteInt32((int)123, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_125:
					ProtoBuf.ProtoWriter.WriteInt32((int)124, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_126:
					ProtoBuf.ProtoWriter.WriteInt32((int)125, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_127:
					ProtoBuf.ProtoWriter.WriteInt32((int)126, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_128:
					ProtoBuf.ProtoWriter.WriteInt32((int)127, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_129:
					ProtoBuf.ProtoWriter.WriteInt32((int)128, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_130:
					ProtoBuf.ProtoWriter.WriteInt32((int)129, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_131:
					ProtoBuf.ProtoWriter.WriteInt32((int)130, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_132:
					ProtoBuf.ProtoWriter.WriteInt32((int)131, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_133:
					ProtoBuf.ProtoWriter.WriteInt32((int)132, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_134:
					ProtoBuf.ProtoWriter.WriteInt32((int)133, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_135:
					ProtoBuf.ProtoWriter.WriteInt32((int)134, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_136:
					ProtoBuf.ProtoWriter.WriteInt32((int)135, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_137:
					ProtoBuf.ProtoWriter.WriteInt32((int)136, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_138:
					ProtoBuf.ProtoWriter.WriteInt32((int)137, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_139:
					ProtoBuf.ProtoWriter.WriteInt32((int)138, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_140:
					ProtoBuf.ProtoWriter.WriteInt32((int)139, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_141:
					ProtoBuf.ProtoWriter.WriteInt32((int)140, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_142:
					ProtoBuf.ProtoWriter.WriteInt32((int)141, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_143:
					ProtoBuf.ProtoWriter.WriteInt32((int)142, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_144:
					ProtoBuf.ProtoWriter.WriteInt32((int)143, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_145:
					ProtoBuf.ProtoWriter.WriteInt32((int)144, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_146:
					ProtoBuf.ProtoWriter.WriteInt32((int)145, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_147:
					ProtoBuf.ProtoWriter.WriteInt32((int)146, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_148:
					ProtoBuf.ProtoWriter.WriteInt32((int)147, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_149:
					ProtoBuf.ProtoWriter.WriteInt32((int)148, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_150:
					ProtoBuf.ProtoWriter.WriteInt32((int)149, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_151:
					ProtoBuf.ProtoWriter.WriteInt32((int)150, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_152:
					ProtoBuf.ProtoWriter.WriteInt32((int)151, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_153:
					ProtoBuf.ProtoWriter.WriteInt32((int)152, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_154:
					ProtoBuf.ProtoWriter.WriteInt32((int)153, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_155:
					ProtoBuf.ProtoWriter.WriteInt32((int)154, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_156:
					ProtoBuf.ProtoWriter.WriteInt32((int)155, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_157:
					ProtoBuf.ProtoWriter.WriteInt32((int)156, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_158:
					ProtoBuf.ProtoWriter.WriteInt32((int)157, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_159:
					ProtoBuf.ProtoWriter.WriteInt32((int)158, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_160:
					ProtoBuf.ProtoWriter.WriteInt32((int)159, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_161:
					ProtoBuf.ProtoWriter.WriteInt32((int)160, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_162:
					ProtoBuf.ProtoWriter.WriteInt32((int)161, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_163:
					ProtoBuf.ProtoWriter.WriteInt32((int)162, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_164:
					ProtoBuf.ProtoWriter.WriteInt32((int)163, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_165:
					ProtoBuf.ProtoWriter.WriteInt32((int)164, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_166:
					ProtoBuf.ProtoWriter.WriteInt32((int)165, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_167:
					ProtoBuf.ProtoWriter.WriteInt32((int)166, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_168:
					ProtoBuf.ProtoWriter.WriteInt32((int)167, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_169:
					ProtoBuf.ProtoWriter.WriteInt32((int)168, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_170:
					ProtoBuf.ProtoWriter.WriteInt32((int)169, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_171:
					ProtoBuf.ProtoWriter.WriteInt32((int)170, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_172:
					ProtoBuf.ProtoWriter.WriteInt32((int)171, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_173:
					ProtoBuf.ProtoWriter.WriteInt32((int)172, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_174:
					ProtoBuf.ProtoWriter.WriteInt32((int)173, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_175:
					ProtoBuf.ProtoWriter.WriteInt32((int)174, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_176:
					ProtoBuf.ProtoWriter.WriteInt32((int)175, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_177:
					ProtoBuf.ProtoWriter.WriteInt32((int)176, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_178:
					ProtoBuf.ProtoWriter.WriteInt32((int)177, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_179:
					ProtoBuf.ProtoWriter.WriteInt32((int)178, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_180:
					ProtoBuf.ProtoWriter.WriteInt32((int)179, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_181:
					ProtoBuf.ProtoWriter.WriteInt32((int)180, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_182:
					ProtoBuf.ProtoWriter.WriteInt32((int)181, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_183:
					ProtoBuf.ProtoWriter.WriteInt32((int)182, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_184:
					ProtoBuf.ProtoWriter.WriteInt32((int)183, dest);
					break;
				case Mist.Common.NetResult.DEPRECATED_RESULT_185:
					ProtoBuf.ProtoWriter.WriteInt32((int)184, dest);
					break;
				// Any NetResult value without a case, such as an integer cast to the enum, throws
				// here instead of being written. The message is therefore never serialized with an
				// unmapped result code.
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
			// Rank, score, streak and clear time are written with no default check, so a zero
			// still costs two bytes: one for the header and one for the value. As plain int32
			// varints, a negative value such as -1 takes ten bytes because it is sign-extended to
			// 64 bits.
			int val2 = obj.rank;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
			// Field numbers, not the order of these writes, identify each value to the reader.
			// This message uses 1, 2, 4, 5, 6, 7 and 8, and changing any of them breaks a peer
			// that expects the old number.
			int val3 = obj.curr_score;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
			int val4 = obj.successive_win;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
			// The flag is encoded as a varint of 1 for true and 0 for false, and is written even
			// when false.
			bool val5 = obj.is_win;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val5, dest);
			int val6 = obj.clear_time;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
			Mist.Common.PlayerAsset val7 = obj.player_asset;
			// A null player_asset leaves out field 8 entirely, so a reader sees the field as
			// absent rather than as an empty asset.
			if (val7 != null) {
				// Field 8 is a nested message, so it uses the length-delimited wire type rather
				// than Variant.
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
				// The token from StartSubItem must reach the matching EndSubItem on the same dest.
				// The length prefix for field 8 is completed there, after the nested Write has
				// produced the body.
				ProtoBuf.SubItemToken val8 = ProtoBuf.ProtoWriter.StartSubItem(val7, dest);
				// This resolves to the PlayerAsset overload of Write, which writes into the
				// sub-item opened above.
				Write(val7, dest);
				ProtoBuf.ProtoWriter.EndSubItem(val8, dest);
			}
			// Unknown fields kept on obj from an earlier read are appended after every known
			// field. Data this writer has no member for still passes through this way.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
}
#pragma warning restore CS1591, CS0612, CS3021, IDE0079
