/*
 * Turns player-info response messages into protobuf wire format and reads the nested stats message
 * back, using protobuf-net's ProtoWriter and ProtoReader. The stats Write emits fields 1 through
 * 19 in ascending order. The stats Read fills an object from whatever fields arrive, in any order,
 * and keeps unknown fields as extension data so that a later Write can append them again. The
 * player-info Write nests the stats message and each list element as a length-delimited
 * sub-message bracketed by StartSubItem and EndSubItem. Each element goes to the Write overload
 * chosen by its static type. Field numbers and wire types here must match those used when the same
 * bytes are read, or values land in the wrong members or fail to parse.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
  public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes one stats message as a flat run of field records, with no length prefix of its own;
    /// when the stats are nested, the caller supplies that prefix through StartSubItem and
    /// EndSubItem.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg obj, global::ProtoBuf.ProtoWriter dest)
    {
      // The check compares exact runtime types, so an instance of a derived class is rejected with
      // an exception rather than being written in the base layout.
      if((object)obj.GetType() != (object)typeof(global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg), obj.GetType());
      { string tmp = obj.name;
      // The name is the only field that can be left out: a null name writes no record, and Read
      // then leaves the target's name as it was. The header byte is (1 << 3) | 2 = 0x0A, marking a
      // length-delimited string.
      if(tmp != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);}}
      { int tmp = obj.level;
      // Integer fields are written even when zero, so every message carries fields 2 through 19.
      // For example, level 5 becomes 0x10 0x05, where 0x10 is (2 << 3) | 0. Under the standard
      // int32 varint encoding a negative value takes ten bytes.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.experience;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.last_selected_hero_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.daily_reset_time;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.duel_enter_count;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.time_attack_enter_count;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.soloraid_enter_count;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { bool tmp = obj.shipOccupation;
      // A bool goes out as a varint of 0 or 1 under the same wire type as the integers.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);}
      { int tmp = obj.remainOccupationTime;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.friend_apply_count;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.friend_delete_count;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.tutorial_index;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.first_fail_stage;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { bool tmp = obj.is_buy_gem;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);}
      { int tmp = obj.portrait;
      // Field numbers from 16 upward need a two-byte header: (16 << 3) | 0 = 128 encodes as 0x80
      // 0x01, while fields 1 to 15 fit in one byte.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.last_level_up_time;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.play_game_count_per_curr_level;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      { int tmp = obj.last_special_offer_buy_time;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);}
      // Runs after the known fields and re-emits any unknown fields that Read stored on this
      // object, so they survive a read-then-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// When obj is passed in, the fields that arrive overwrite its members and absent fields keep
    /// their current values, which amounts to a merge. When obj is null, a new instance is created.
    /// </summary>
    private static global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg Read(global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg obj, global::ProtoBuf.ProtoReader source)
    {
      int num;
      // The loop ends when ReadFieldHeader returns zero or less, which happens at the end of the
      // message or of the enclosing sub-item.
      while((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          // A null result from ReadString is ignored, so the name keeps its earlier value instead
          // of being cleared.
          case 1:
            // The instance is created on the first field seen and registered with the reader
            // through NoteObject before any member is set. The same guard repeats in every case
            // because any field number may come first.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            {string tmp = source.ReadString(); if(tmp != null) obj.name = tmp; }
            break;
          // If a field number appears twice, the second value overwrites the first, so the last
          // occurrence wins.
          case 2:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.level = tmp; }
            break;
          case 3:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.experience = tmp; }
            break;
          case 4:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.last_selected_hero_id = tmp; }
            break;
          case 5:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.daily_reset_time = tmp; }
            break;
          case 6:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.duel_enter_count = tmp; }
            break;
          case 7:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.time_attack_enter_count = tmp; }
            break;
          case 8:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.soloraid_enter_count = tmp; }
            break;
          // ReadBoolean treats the varint as a bool, matching the 0 or 1 that WriteBoolean
          // produces.
          case 9:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { bool tmp = source.ReadBoolean(); obj.shipOccupation = tmp; }
            break;
          case 10:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.remainOccupationTime = tmp; }
            break;
          case 11:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.friend_apply_count = tmp; }
            break;
          case 12:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.friend_delete_count = tmp; }
            break;
          case 13:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.tutorial_index = tmp; }
            break;
          case 14:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.first_fail_stage = tmp; }
            break;
          case 15:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { bool tmp = source.ReadBoolean(); obj.is_buy_gem = tmp; }
            break;
          case 16:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.portrait = tmp; }
            break;
          case 17:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.last_level_up_time = tmp; }
            break;
          case 18:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.play_game_count_per_curr_level = tmp; }
            break;
          case 19:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            { int tmp = source.ReadInt32(); obj.last_special_offer_buy_time = tmp; }
            break;
          // Unknown field numbers are not dropped. AppendExtensionData stores their raw data on
          // the object, and the Write above appends it again at the end.
          default:
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
            source.AppendExtensionData(obj);
            break;
        }
      // If the input holds no fields at all, an instance with default values is still created and
      // registered, so the method never returns null.
      if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg(), source);
      return obj;
    }
    /// <summary>
    /// Writes the player-info message: first the stats as field 1, then ten repeated fields (2 to
    /// 11), in ascending field order.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs obj, global::ProtoBuf.ProtoWriter dest)
    {
      if((object)obj.GetType() != (object)typeof(global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs), obj.GetType());
      { global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg tmp = obj.stats;
      // Null stats produce no field 1 record, and a reader sees the stats as absent.
      if(tmp != null)
      {
        // The String wire type marks a length-delimited record. StartSubItem returns a token that
        // EndSubItem uses to close the nested message, so each start must be paired with its end
        // on the same writer.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        Write(tmp, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      }
      { System.Collections.Generic.List<global::Mist.Common.HeroInfoArgs> list = obj.heroInfos;
      // A null list writes nothing, and an empty list also writes nothing, so the two cases look
      // the same on the wire.
      if(list != null)
      {
        {
          // The enumerator is disposed in the finally block even if a nested Write throws. A List
          // enumerator throws InvalidOperationException if the list is changed while it is being
          // walked.
          System.Collections.Generic.List<global::Mist.Common.HeroInfoArgs>.Enumerator enumerator = list.GetEnumerator();
          try
          {
            while(enumerator.MoveNext())
            {
              global::Mist.Common.HeroInfoArgs tmp = enumerator.Current;
              // Repeated fields get one header per element, so a list of three heroes yields three
              // separate field-2 records in list order.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              // The overload for HeroInfoArgs is chosen at compile time from the static type of
              // the element.
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
          finally
          {
            ((System.IDisposable)enumerator).Dispose();
          }
        }
      }
      }
      { System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs> list = obj.itemInfos;
      if(list != null)
      {
        {
          System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs>.Enumerator enumerator = list.GetEnumerator();
          try
          {
            while(enumerator.MoveNext())
            {
              global::Mist.Common.ItemInfoArgs tmp = enumerator.Current;
              // Items use field 3 with the same per-element nesting, so the items follow all the
              // heroes in the output.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
          finally
          {
            ((System.IDisposable)enumerator).Dispose();
          }
        }
      }
      }
      { System.Collections.Generic.List<global::Mist.Common.StageInfoArgs> list = obj.stageInfos;
      if(list != null)
      {
        {
          System.Collections.Generic.List<global::Mist.Common.StageInfoArgs>.Enumerator enumerator = list.GetEnumerator();
          try
          {
            while(enumerator.MoveNext())
            {
              global::Mist.Common.StageInfoArgs tmp = enumerator.Current;
              // Stage entries go out as field 4, one length-delimited record each.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
          finally
          {
            ((System.IDisposable)enumerator).Dispose();
          }
        }
      }
      }
      { System.Collections.Generic.List<global::Mist.Common.ComboSkillInfoArgs> list = obj.comboSkillInfos;
      if(list != null)
      {
        {
          System.Collections.Generic.List<global::Mist.Common.ComboSkillInfoArgs>.Enumerator enumerator = list.GetEnumerator();
          try
          {
            while(enumerator.MoveNext())
            {
              global::Mist.Common.ComboSkillInfoArgs tmp = enumerator.Current;
              // Combo skill entries go out as field 5.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
          finally
          {
            ((System.IDisposable)enumerator).Dispose();
          }
        }
      }
      }
      { System.Collections.Generic.List<global::Mist.Common.UserPassiveSkillInfoArgs> list = obj.passiveskillinfo;
      if(list != null)
      {
        {
          System.Collections.Generic.List<global::Mist.Common.UserPassiveSkillInfoArgs>.Enumerator enumerator = list.GetEnumerator();
          try
          {
            while(enumerator.MoveNext())
            {
              global::Mist.Common.UserPassiveSkillInfoArgs tmp = enumerator.Current;
              // Passive skill entries go out as field 6.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
          finally
          {
            ((System.IDisposable)enumerator).Dispose();
          }
        }
      }
      }
      { System.Collections.Generic.List<global::Mist.Common.CharacterActiveSkillInfoArgs> list = obj.activeskillinfo;
      if(list != null)
      {
        {
          System.Collections.Generic.List<global::Mist.Common.CharacterActiveSkillInfoArgs>.Enumerator enumerator = list.GetEnumerator();
          try
          {
            while(enumerator.MoveNext())
            {
              global::Mist.Common.CharacterActiveSkillInfoArgs tmp = enumerator.Current;
              // Active skill entries go out as field 7.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
          finally
          {
            ((System.IDisposable)enumerator).Dispose();
          }
        }
      }
      }
      { System.Collections.Generic.List<global::Mist.Common.CharacterMetaForceInfoArgs> list = obj.metaforceInfos;
      if(list != null)
      {
        {
          System.Collections.Generic.List<global::Mist.Common.CharacterMetaForceInfoArgs>.Enumerator enumerator = list.GetEnumerator();
          try
          {
            while(enumerator.MoveNext())
            {
              global::Mist.Common.CharacterMetaForceInfoArgs tmp = enumerator.Current;
              // Entries from metaforceInfos go out as field 8.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
          finally
          {
            ((System.IDisposable)enumerator).Dispose();
          }
        }
      }
      }
      { System.Collections.Generic.List<int> list = obj.activeSpecialDungeons;
      // The integers are written unpacked, not as a single packed block, so each value gets its
      // own header.
      if(list != null)
      {
        {
          System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
          try
          {
            while(enumerator.MoveNext())
            {
              int tmp = enumerator.Current;
              // For example, the list [7, 9] becomes 0x48 0x07 0x48 0x09, where 0x48 is (9 << 3) |
              // 0.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
              global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
          }
          finally
          {
            ((System.IDisposable)enumerator).Dispose();
          }
        }
      }
      }
      { System.Collections.Generic.List<global::Mist.Common.BatteryInfoArgs> list = obj.batteryInfos;
      if(list != null)
      {
        {
          System.Collections.Generic.List<global::Mist.Common.BatteryInfoArgs>.Enumerator enumerator = list.GetEnumerator();
          try
          {
            while(enumerator.MoveNext())
            {
              global::Mist.Common.BatteryInfoArgs tmp = enumerator.Current;
              // Battery entries go out as field 10, with the header byte (10 << 3) | 2 = 0x52.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
          finally
          {
            ((System.IDisposable)enumerator).Dispose();
          }
        }
      }
      }
      { System.Collections.Generic.List<global::Mist.Common.PaidPackageGoods> list = obj.paidPackageGoodsList;
      if(list != null)
      {
        {
          System.Collections.Generic.List<global::Mist.Common.PaidPackageGoods>.Enumerator enumerator = list.GetEnumerator();
          try
          {
            while(enumerator.MoveNext())
            {
              global::Mist.Common.PaidPackageGoods tmp = enumerator.Current;
              // Paid package goods go out as field 11, with the header byte (11 << 3) | 2 = 0x5A.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
              Write(tmp, dest);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
          }
          finally
          {
            ((System.IDisposable)enumerator).Dispose();
          }
        }
      }
      }
      // Any stored extension data goes after all the lists, so unknown fields always come last in
      // this message.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
  }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
