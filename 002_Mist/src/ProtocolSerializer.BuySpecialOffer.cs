/*
 * Serializes an S2C_BuySpecialOffer message to protobuf wire format through ProtoWriter, writing
 * fields in tag order 1 to 6. Nested PlayerAsset and ItemInfoArgs entries are handed to other
 * Write overloads inside length-delimited sub-items, and extension data held on the message is
 * appended last.
 */
using System.Collections.Generic;
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel {
    private static void Write(S2C_BuySpecialOffer offer, ProtoWriter writer) {
        // Only the exact type is accepted, so a derived instance throws instead of being written
        // with this layout.
        if(offer.GetType() != typeof(S2C_BuySpecialOffer)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2C_BuySpecialOffer), offer.GetType());
        }
        NetResult res = offer.res;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int resValue = (int)res;
        // Values 1 to 184 are written, except 8; for example, 8 or 0 raise an enum exception
        // instead of emitting the field.
        if(resValue >= 1 && resValue <= 184 && resValue != 8) {
            ProtoWriter.WriteInt32(resValue, writer);
        } else {
            ProtoWriter.ThrowEnumException(writer, res);
        }
        int lastBuyTime = offer.last_buy_time;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // Field 2 is always written, even when zero.
        ProtoWriter.WriteInt32(lastBuyTime, writer);
        List<PlayerAsset> changedCurrency = offer.changed_currency;
        // A null list writes nothing; each element gets its own header, so the repeated field is
        // not packed.
        if(changedCurrency != null) {
            foreach(PlayerAsset asset in changedCurrency) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // The nested Write must run between StartSubItem and EndSubItem, and the token
                // must be passed back so the sub-item's length prefix is closed.
                SubItemToken token = ProtoWriter.StartSubItem(asset, writer);
                Write(asset, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<PlayerAsset> changedBattery = offer.changed_battery;
        if(changedBattery != null) {
            foreach(PlayerAsset asset in changedBattery) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(asset, writer);
                Write(asset, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<ItemInfoArgs> createItem = offer.create_item;
        if(createItem != null) {
            foreach(ItemInfoArgs item in createItem) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<int> goodsIdList = offer.goods_id_list;
        if(goodsIdList != null) {
            foreach(int goodsId in goodsIdList) {
                // Each goods id gets its own header, not one packed block.
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(goodsId, writer);
            }
        }
        ProtoWriter.AppendExtensionData(offer, writer);
    }
}
