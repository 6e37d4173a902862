using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	
	/// <summary>
	/// Every reader below follows this shape. The untyped value is cast to its concrete type so the
	/// matching typed Read overload is chosen, and the result is returned boxed as object. The null
	/// check is needed because unboxing null into an enum throws NullReferenceException.
	/// </summary>
	internal static object _7(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.AssociationAccount)value, reader)));
		} else {
			// When there is no existing value, default() still carries the static type, so the
			// right overload is chosen. For an enum it is the member whose value is zero; for a
			// reference type it is null.
			return ((Read(default(global::Mist.Common.AssociationAccount), reader)));
		}
	}
	/// <summary>
	/// Same rule as _7. A non-null value of an unrelated type makes the cast throw
	/// InvalidCastException.
	/// </summary>
	internal static object _30(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.CommunicationData.CommunityResult)value, reader)));
		} else {
			return ((Read(default(global::Mist.CommunicationData.CommunityResult), reader)));
		}
	}
	internal static object _122(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.EventArg.EventType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.EventArg.EventType), reader)));
		}
	}
	internal static object _123(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.EventArg.EventValueType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.EventArg.EventValueType), reader)));
		}
	}
	internal static object _277(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.GameAssetType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.GameAssetType), reader)));
		}
	}
	internal static object _278(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.EnumTestMailType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.EnumTestMailType), reader)));
		}
	}
	internal static object _279(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.EnumCheatType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.EnumCheatType), reader)));
		}
	}
	internal static object _280(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.EnumTargetInfoContentsType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.EnumTargetInfoContentsType), reader)));
		}
	}
	internal static object _281(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.EnumKickType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.EnumKickType), reader)));
		}
	}
	internal static object _282(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.FriendInviteType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.FriendInviteType), reader)));
		}
	}
	internal static object _289(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.NetResult)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.NetResult), reader)));
		}
	}
	internal static object _290(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.MistTestType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.MistTestType), reader)));
		}
	}
	internal static object _291(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.StoreType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.StoreType), reader)));
		}
	}
	internal static object _292(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.PurchaseType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.PurchaseType), reader)));
		}
	}
	internal static object _293(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.S2C_Protocol)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.S2C_Protocol), reader)));
		}
	}
	internal static object _294(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.C2S_Protocol)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.C2S_Protocol), reader)));
		}
	}
	internal static object _303(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult)value, reader)));
		} else {
			return ((Read(default(global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult), reader)));
		}
	}
	internal static object _304(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.TreasureDiscoveryShipData.ShipCabinStatus)value, reader)));
		} else {
			return ((Read(default(global::Mist.TreasureDiscoveryShipData.ShipCabinStatus), reader)));
		}
	}
	internal static object _305(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.TreasureDiscoveryShipData.DiscoveryShipType)value, reader)));
		} else {
			return ((Read(default(global::Mist.TreasureDiscoveryShipData.DiscoveryShipType), reader)));
		}
	}
	public ProtocolSerializer()
	{
	}
}
