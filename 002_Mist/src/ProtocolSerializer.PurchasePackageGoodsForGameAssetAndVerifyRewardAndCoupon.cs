/*
 * Decodes a purchase-result message, made of a result code and four repeated nested lists, and
 * encodes and decodes a two-string request message, using protobuf-net's ProtoReader and
 * ProtoWriter. Each Read pulls field headers until the message ends. It creates the target object
 * the first time any field arrives and hands each nested entry to the matching Read overload of
 * this class. Fields it does not know are stored as extension data, and Write sends that data back
 * out after the known fields, so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;

public sealed partial class ProtocolSerializer : TypeModel
{
		// METHODS
		private static Mist.Common.S2C_PurchasePackageGoodsForGameAsset Read(Mist.Common.S2C_PurchasePackageGoodsForGameAsset obj, ProtoReader reader)
		{
				// result keeps the enum's zero default until a field 1 arrives.
				Mist.Common.NetResult result = default(Mist.Common.NetResult);
				List<Mist.Common.PlayerAsset> assets;
				SubItemToken token;
				int fieldNumber;
				int value;
				// ReadFieldHeader returns 0 at the end of the current message or sub-item, which
				// ends the loop. Each case ends with continue so the next header is read.
				while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					switch (fieldNumber)
					{
							case 1:
								{
										// A caller-supplied obj is filled in place. Otherwise a
										// new instance is created here and registered with
										// NoteObject before any of its fields are read.
										if (obj == null)
										{
												Mist.Common.S2C_PurchasePackageGoodsForGameAsset created = new Mist.Common.S2C_PurchasePackageGoodsForGameAsset();
												ProtoReader.NoteObject(created, reader);
												obj = created;
										}
										value = reader.ReadInt32();
										// Only 1–7 and 9–184 are accepted. For example, 0, 8 or
										// 185 go to ThrowEnumException instead of being cast.
										if ((value >= 1 && value <= 7) || (value >= 9 && value <= 184))
												result = (Mist.Common.NetResult)value;
										else
												reader.ThrowEnumException(typeof(Mist.Common.NetResult), value);
										obj.res = result;
										continue;
								}
							case 2:
								{
										if (obj == null)
										{
												Mist.Common.S2C_PurchasePackageGoodsForGameAsset created = new Mist.Common.S2C_PurchasePackageGoodsForGameAsset();
												ProtoReader.NoteObject(created, reader);
												obj = created;
										}
										// The list already on obj is used. If it is null, a new
										// list is created locally.
										assets = obj.changed_currency;
										if (assets == null)
												assets = new List<Mist.Common.PlayerAsset>();
										value = reader.FieldNumber;
										// One pass takes every consecutive entry with the same
										// field number. TryReadFieldHeader(value) only moves
										// forward when the next header matches, so three field-2
										// entries in a row become three items.
										do
										{
												List<Mist.Common.PlayerAsset> list = assets;
												// StartSubItem limits reading to the nested
												// message's bytes. Its token must be passed back to
												// EndSubItem to return to the outer position. The
												// nested Read gets null, so it builds a new item.
												token = ProtoReader.StartSubItem(reader);
												Mist.Common.PlayerAsset item = Read((Mist.Common.PlayerAsset)null, reader);
												ProtoReader.EndSubItem(token, reader);
												list.Add(item);
										}
										while (reader.TryReadFieldHeader(value));
										continue;
								}
							case 3:
								{
										if (obj == null)
										{
												Mist.Common.S2C_PurchasePackageGoodsForGameAsset created = new Mist.Common.S2C_PurchasePackageGoodsForGameAsset();
												ProtoReader.NoteObject(created, reader);
												obj = created;
										}
										// Field 3 follows the same repeated-sub-item pattern as
										// field 2, using changed_battery as its list.
										assets = obj.changed_battery;
										if (assets == null)
												assets = new List<Mist.Common.PlayerAsset>();
										value = reader.FieldNumber;
										do
										{
												List<Mist.Common.PlayerAsset> list = assets;
												token = ProtoReader.StartSubItem(reader);
												Mist.Common.PlayerAsset item = Read((Mist.Common.PlayerAsset)null, reader);
												ProtoReader.EndSubItem(token, reader);
												list.Add(item);
										}
										while (reader.TryReadFieldHeader(value));
										continue;
								}
							case 4:
								{
										if (obj == null)
										{
												Mist.Common.S2C_PurchasePackageGoodsForGameAsset created = new Mist.Common.S2C_PurchasePackageGoodsForGameAsset();
												ProtoReader.NoteObject(created, reader);
												obj = created;
										}
										// Field 4 repeats the pattern with ItemInfoArgs entries.
										List<Mist.Common.ItemInfoArgs> createItems = obj.create_item;
										if (createItems == null)
												createItems = new List<Mist.Common.ItemInfoArgs>();
										value = reader.FieldNumber;
										do
										{
												List<Mist.Common.ItemInfoArgs> list = createItems;
												token = ProtoReader.StartSubItem(reader);
												Mist.Common.ItemInfoArgs item = Read((Mist.Common.ItemInfoArgs)null, reader);
												ProtoReader.EndSubItem(token, reader);
												list.Add(item);
										}
										while (reader.TryReadFieldHeader(value));
										continue;
								}
							case 5:
								{
										if (obj == null)
										{
												Mist.Common.S2C_PurchasePackageGoodsForGameAsset created = new Mist.Common.S2C_PurchasePackageGoodsForGameAsset();
												ProtoReader.NoteObject(created, reader);
												obj = created;
										}
										// Field 5 repeats the pattern with PaidPackageGoods
										// entries.
										List<Mist.Common.PaidPackageGoods> paidPackageGoodsList = obj.paidPackageGoodsList;
										if (paidPackageGoodsList == null)
												paidPackageGoodsList = new List<Mist.Common.PaidPackageGoods>();
										value = reader.FieldNumber;
										do
										{
												List<Mist.Common.PaidPackageGoods> list = paidPackageGoodsList;
												token = ProtoReader.StartSubItem(reader);
												Mist.Common.PaidPackageGoods item = Read((Mist.Common.PaidPackageGoods)null, reader);
												ProtoReader.EndSubItem(token, reader);
												list.Add(item);
										}
										while (reader.TryReadFieldHeader(value));
										continue;
								}
							default:
								{
										if (obj == null)
										{
												Mist.Common.S2C_PurchasePackageGoodsForGameAsset created = new Mist.Common.S2C_PurchasePackageGoodsForGameAsset();
												ProtoReader.NoteObject(created, reader);
												obj = created;
										}
										// Any field number other than 1–5 is kept as extension
										// data on obj through IExtensible instead of being
										// skipped.
										reader.AppendExtensionData((IExtensible)obj);
										continue;
								}
					}
				// A message with no fields still returns a new instance, not null.
				if (obj == null)
				{
						Mist.Common.S2C_PurchasePackageGoodsForGameAsset created = new Mist.Common.S2C_PurchasePackageGoodsForGameAsset();
						ProtoReader.NoteObject(created, reader);
						obj = created;
				}
				return obj;
		}
		private static void Write(Mist.Common.C2S_VerifyRewardAndCoupon obj, ProtoWriter reader)
		{
				// Only the exact type is written; an instance of a subclass goes to
				// ThrowUnexpectedSubtype.
				if (obj.GetType() != typeof(Mist.Common.C2S_VerifyRewardAndCoupon))
				{
						TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_VerifyRewardAndCoupon), obj.GetType());
				}
				string storeType;
				string userPid;
				storeType = obj.store_type;
				// A null string is left out completely. A non-null one is written as a
				// length-delimited field 1.
				if (storeType != null)
				{
						ProtoWriter.WriteFieldHeader(1, WireType.String, reader);
						ProtoWriter.WriteString(storeType, reader);
				}
				userPid = obj.user_pid;
				// user_pid follows the same rule, as field 2.
				if (userPid != null)
				{
						ProtoWriter.WriteFieldHeader(2, WireType.String, reader);
						ProtoWriter.WriteString(userPid, reader);
				}
				// Extension data gathered by the matching Read's default case is written after the
				// known fields.
				ProtoWriter.AppendExtensionData((IExtensible)obj, reader);
		}
		private static Mist.Common.C2S_VerifyRewardAndCoupon Read(Mist.Common.C2S_VerifyRewardAndCoupon obj, ProtoReader reader)
		{
				int fieldNumber;
				while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					switch (fieldNumber)
					{
							case 1:
								{
										if (obj == null)
										{
												Mist.Common.C2S_VerifyRewardAndCoupon created = new Mist.Common.C2S_VerifyRewardAndCoupon();
												ProtoReader.NoteObject(created, reader);
												obj = created;
										}
										// If ReadString returns null, store_type keeps whatever
										// value it already had.
										string storeType = reader.ReadString();
										if (storeType != null)
												obj.store_type = storeType;
										continue;
								}
							case 2:
								{
										if (obj == null)
										{
												Mist.Common.C2S_VerifyRewardAndCoupon created = new Mist.Common.C2S_VerifyRewardAndCoupon();
												ProtoReader.NoteObject(created, reader);
												obj = created;
										}
										// user_pid is guarded the same way against a null read.
										string userPid = reader.ReadString();
										if (userPid != null)
												obj.user_pid = userPid;
										continue;
								}
							default:
								{
										if (obj == null)
										{
												Mist.Common.C2S_VerifyRewardAndCoupon created = new Mist.Common.C2S_VerifyRewardAndCoupon();
												ProtoReader.NoteObject(created, reader);
												obj = created;
										}
										// Field numbers other than 1 and 2 are kept as extension
										// data on obj.
										reader.AppendExtensionData((IExtensible)obj);
										continue;
								}
					}
				// An empty message returns a new instance, not null.
				if (obj == null)
				{
						Mist.Common.C2S_VerifyRewardAndCoupon created = new Mist.Common.C2S_VerifyRewardAndCoupon();
						ProtoReader.NoteObject(created, reader);
						obj = created;
				}
				return obj;
		}
}
