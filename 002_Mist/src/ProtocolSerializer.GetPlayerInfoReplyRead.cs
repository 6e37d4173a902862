public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
	#pragma warning disable CS1591
	/// <summary>
	/// Fills a S2C_GetPlayerInfoResponse from the reader, field by field, until the current message
	/// or sub-item ends. When obj is passed in, incoming fields overwrite or extend it; when obj is
	/// null, an instance is created lazily, at the first field or at the end. Each nested type is
	/// decoded by an overload of Read with the same shape.
	/// </summary>
	private static Mist.Common.S2C_GetPlayerInfoResponse Read(Mist.Common.S2C_GetPlayerInfoResponse obj,ProtoBuf.ProtoReader reader){
		int field;
		// ReadFieldHeader returns 0 when the current message or sub-item has no more fields, so
		// the loop stops there. Each branch ends with continue so that only one handler runs per
		// header.
		while((field=reader.ReadFieldHeader())>0){
			if(field==1){
				// The lazy creation step is repeated in every branch so the object exists before
				// any member is assigned. NoteObject registers the new instance with the reader,
				// which protobuf-net uses for its object tracking.
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				int value;
				value=reader.ReadInt32();
				// The raw integer is checked against the NetResult values before the cast. For
				// example, a value with no matching NetResult member throws through
				// ThrowEnumException instead of being stored in res.
				if(!System.Enum.IsDefined(typeof(Mist.Common.NetResult),value))reader.ThrowEnumException(typeof(Mist.Common.NetResult),value);
				obj.res=(Mist.Common.NetResult)value;
				continue;}
			if(field==2){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				int value;
				value=reader.ReadInt32();
				obj.server_time=value;
				continue;}
			if(field==3){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				int value;
				value=reader.ReadInt32();
				obj.loginCount=value;
				continue;}
			if(field==4){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				int value;
				value=reader.ReadInt32();
				obj.dailyRewardType=value;
				continue;}
			if(field==5){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				bool flag;
				flag=reader.ReadBoolean();
				obj.receivedReward=flag;
				continue;}
			if(field==6){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				int value;
				value=reader.ReadInt32();
				obj.chatChannel=value;
				continue;}
			if(field==7){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				// This is the only 64-bit integer field in the message. All the other numeric
				// fields are read with ReadInt32.
				long longValue;
				longValue=reader.ReadInt64();
				obj.newtorkplayerid=longValue;
				continue;}
			if(field==8){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				int value;
				value=reader.ReadInt32();
				obj.player_shard_id=value;
				continue;}
			if(field==9){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				// Repeated message field. Each element arrives as its own length-delimited
				// sub-item carrying field number 9.
				System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth> list;
				list=obj.currency_per_month;
				if(list==null)list=new System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth>();
				int fieldNumber;
				fieldNumber=reader.FieldNumber;
				do{
					ProtoBuf.SubItemToken token;
					// StartSubItem limits the reader to the element's bytes. Inside that limit,
					// ReadFieldHeader in the nested Read hits 0 at the element's end. EndSubItem
					// then closes the limit and moves the reader past it.
					token=ProtoBuf.ProtoReader.StartSubItem(reader);
					Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth item;
					// Passing null makes the nested Read build a fresh element instead of merging
					// into an existing one.
					item=Read(((Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth)null),reader);
					ProtoBuf.ProtoReader.EndSubItem(token,reader);
					// TryReadFieldHeader consumes the next header only if it carries the same
					// field number. Consecutive elements are gathered in this inner loop, and any
					// other header is left for the outer loop.
					list.Add(item);}while(reader.TryReadFieldHeader(fieldNumber));
				continue;}
			if(field==10){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs current;
				current=obj.playerInfo;
				ProtoBuf.SubItemToken token;
				token=ProtoBuf.ProtoReader.StartSubItem(reader);
				Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs result;
				// Singular sub-message: the existing playerInfo, if any, is passed in so that new
				// fields merge into it. The result is stored only when non-null, so an existing
				// value is never cleared.
				result=Read(current,reader);
				ProtoBuf.ProtoReader.EndSubItem(token,reader);
				if(result!=null)obj.playerInfo=result;
				continue;}
			if(field==11){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				int value;
				value=reader.ReadInt32();
				obj.notice_sequence=value;
				continue;}
			if(field==12){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				int value;
				value=reader.ReadInt32();
				obj.event_sequence=value;
				continue;}
			if(field==13){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				// Handled like field 9. Each PktMissionInfo element is read as a separate sub-item
				// and collected while headers for field 13 keep following.
				System.Collections.Generic.List<Mist.Common.PktMissionInfo> list;
				list=obj.mission_info_list;
				if(list==null)list=new System.Collections.Generic.List<Mist.Common.PktMissionInfo>();
				int fieldNumber;
				fieldNumber=reader.FieldNumber;
				do{
					ProtoBuf.SubItemToken token;
					token=ProtoBuf.ProtoReader.StartSubItem(reader);
					Mist.Common.PktMissionInfo item;
					item=Read(((Mist.Common.PktMissionInfo)null),reader);
					ProtoBuf.ProtoReader.EndSubItem(token,reader);
					list.Add(item);}while(reader.TryReadFieldHeader(fieldNumber));
				continue;}
			if(field==14){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				// Same repeated sub-item pattern as field 9, this time for PlayerCurrencyInfo
				// elements under field 14.
				System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo> list;
				list=obj.currency_info_list;
				if(list==null)list=new System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo>();
				int fieldNumber;
				fieldNumber=reader.FieldNumber;
				do{
					ProtoBuf.SubItemToken token;
					token=ProtoBuf.ProtoReader.StartSubItem(reader);
					Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo item;
					item=Read(((Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo)null),reader);
					ProtoBuf.ProtoReader.EndSubItem(token,reader);
					list.Add(item);}while(reader.TryReadFieldHeader(fieldNumber));
				continue;}
			if(field==15){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				System.Collections.Generic.List<int> list;
				list=obj.active_packageshop_list;
				if(list==null)list=new System.Collections.Generic.List<int>();
				// Repeated int32 values can arrive in two encodings. In the unpacked form, each
				// value has its own varint header and is collected by the do/while. In the packed
				// form, the wire type is String: one length-delimited block holds all the values.
				if(reader.WireType!=ProtoBuf.WireType.String){
					int fieldNumber;
					fieldNumber=reader.FieldNumber;
					do{
						list.Add(reader.ReadInt32());}while(reader.TryReadFieldHeader(fieldNumber));}
				else{
					ProtoBuf.SubItemToken token;
					token=ProtoBuf.ProtoReader.StartSubItem(reader);
					// Varints are read until the packed block is used up. For example, a 3-byte
					// block holding 5 (one byte) and 300 (two bytes) adds two entries.
					while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant,reader)){
						list.Add(reader.ReadInt32());}
					ProtoBuf.ProtoReader.EndSubItem(token,reader);}
				continue;}
			if(field==16){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList current;
				current=obj.notice_info;
				ProtoBuf.SubItemToken token;
				token=ProtoBuf.ProtoReader.StartSubItem(reader);
				Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList result;
				// Same merge rule as field 10. The current notice_info is extended, and only a
				// non-null result replaces it.
				result=Read(current,reader);
				ProtoBuf.ProtoReader.EndSubItem(token,reader);
				if(result!=null)obj.notice_info=result;
				continue;}
			if(field==17){
				if(obj==null){
					Mist.Common.S2C_GetPlayerInfoResponse created;
					created=new Mist.Common.S2C_GetPlayerInfoResponse();
					ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
					obj=created;}
				Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList current;
				current=obj.event_info;
				ProtoBuf.SubItemToken token;
				token=ProtoBuf.ProtoReader.StartSubItem(reader);
				Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList result;
				// Same merge rule for event_info under field 17.
				result=Read(current,reader);
				ProtoBuf.ProtoReader.EndSubItem(token,reader);
				if(result!=null)obj.event_info=result;
				continue;}
			// An unrecognised field number reaches this point. The object is created first,
			// because the field's data must be attached to an instance.
			if(obj==null){
				Mist.Common.S2C_GetPlayerInfoResponse created;
				created=new Mist.Common.S2C_GetPlayerInfoResponse();
				ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
				obj=created;}
			// AppendExtensionData keeps the unknown field's data on the object through its
			// IExtensible interface, so it is not silently dropped.
			reader.AppendExtensionData(((ProtoBuf.IExtensible)(obj)));}
		// A message with no fields at all never enters the loop body. This final step still
		// produces an empty, registered instance, so the method never returns null.
		if(obj==null){
			Mist.Common.S2C_GetPlayerInfoResponse created;
			created=new Mist.Common.S2C_GetPlayerInfoResponse();
			ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
			obj=created;}
		return obj;}
	#pragma warning restore CS1591
}
