/*
 * Gives each protocol type a static adapter that takes an untyped current value and a ProtoReader
 * and returns the decoded value as object. Each adapter does this by casting to the concrete type
 * and calling the strongly typed Read overload for it. All adapters share one shape, (object,
 * ProtoReader) to object, and the same null-or-cast rule, so any of them can stand wherever a
 * reader of that shape is expected. They are static and share no state. The class itself derives
 * from TypeModel and can be built with no setup.
 */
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
	internal static object ReadBoxedAssociationAccount(object value, ProtoReader reader)
	{
		// Only a real null takes the default branch. A boxed zero member is not null, so it still
		// goes through the cast and reaches Read as that value.
		if (value != null) {
			// The typed result of Read leaves through an object return. When that result is a
			// value type, such as an enum, it is boxed again, so every call allocates a new box.
			return ((Read((global::Mist.Common.AssociationAccount)value, reader)));
		} else {
			// When there is no existing value, default() still carries the static type, so the
			// right overload is chosen. For an enum it is the member whose value is zero; for a
			// reference type it is null.
			return ((Read(default(global::Mist.Common.AssociationAccount), reader)));
		}
	}
	/// <summary>
	/// Same rule as ReadBoxedAssociationAccount. A non-null value of an unrelated type makes the
	/// cast throw InvalidCastException.
	/// </summary>
	internal static object ReadBoxedCommunityResult(object value, ProtoReader reader)
	{
		if (value != null) {
			// CommunityResult is named through Mist.CommunicationData, not Mist.Common. The
			// global:: prefix resolves it from the root namespace, so a nearer type with the same
			// name cannot capture the cast.
			return ((Read((global::Mist.CommunicationData.CommunityResult)value, reader)));
		} else {
			return ((Read(default(global::Mist.CommunicationData.CommunityResult), reader)));
		}
	}
	/// <summary>
	/// EventType and the EventValueType below both sit inside Mist.Common.EventArg but are separate
	/// types. Each therefore gets its own adapter, cast and default.
	/// </summary>
	internal static object ReadBoxedEventType(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.EventArg.EventType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.EventArg.EventType), reader)));
		}
	}
	internal static object ReadBoxedEventValueType(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.EventArg.EventValueType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.EventArg.EventValueType), reader)));
		}
	}
	internal static object ReadBoxedGameAssetType(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.GameAssetType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.GameAssetType), reader)));
		}
	}
	/// <summary>
	/// The adapters from EnumTestMailType through EnumKickType differ only in the type named in the
	/// cast and in default(). The Enum prefix is part of each type's name and plays no part in
	/// which overload is chosen.
	/// </summary>
	internal static object ReadBoxedEnumTestMailType(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.EnumTestMailType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.EnumTestMailType), reader)));
		}
	}
	internal static object ReadBoxedEnumCheatType(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.EnumCheatType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.EnumCheatType), reader)));
		}
	}
	internal static object ReadBoxedEnumTargetInfoContentsType(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.EnumTargetInfoContentsType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.EnumTargetInfoContentsType), reader)));
		}
	}
	internal static object ReadBoxedEnumKickType(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.EnumKickType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.EnumKickType), reader)));
		}
	}
	internal static object ReadBoxedFriendInviteType(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.FriendInviteType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.FriendInviteType), reader)));
		}
	}
	/// <summary>
	/// NetResult is the same type that the S2C_EquipItem writer turns into fixed wire numbers. This
	/// adapter hands the value straight to Read and applies no mapping of its own.
	/// </summary>
	internal static object ReadBoxedNetResult(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.NetResult)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.NetResult), reader)));
		}
	}
	internal static object ReadBoxedMistTestType(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.MistTestType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.MistTestType), reader)));
		}
	}
	internal static object ReadBoxedStoreType(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.StoreType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.StoreType), reader)));
		}
	}
	internal static object ReadBoxedPurchaseType(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.PurchaseType)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.PurchaseType), reader)));
		}
	}
	internal static object ReadBoxedS2C_Protocol(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.S2C_Protocol)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.S2C_Protocol), reader)));
		}
	}
	internal static object ReadBoxedC2S_Protocol(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.Common.C2S_Protocol)value, reader)));
		} else {
			return ((Read(default(global::Mist.Common.C2S_Protocol), reader)));
		}
	}
	/// <summary>
	/// The three TreasureDiscoveryShipData types here keep the identical rule. They are resolved
	/// from Mist.TreasureDiscoveryShipData, not from Mist.Common.
	/// </summary>
	internal static object ReadBoxedDiscoveryShipResult(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult)value, reader)));
		} else {
			return ((Read(default(global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult), reader)));
		}
	}
	internal static object ReadBoxedShipCabinStatus(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.TreasureDiscoveryShipData.ShipCabinStatus)value, reader)));
		} else {
			return ((Read(default(global::Mist.TreasureDiscoveryShipData.ShipCabinStatus), reader)));
		}
	}
	internal static object ReadBoxedDiscoveryShipType(object value, ProtoReader reader)
	{
		if (value != null) {
			return ((Read((global::Mist.TreasureDiscoveryShipData.DiscoveryShipType)value, reader)));
		} else {
			return ((Read(default(global::Mist.TreasureDiscoveryShipData.DiscoveryShipType), reader)));
		}
	}
	/// <summary>
	/// The constructor adds nothing beyond the TypeModel base. The static adapters above need no
	/// instance.
	/// </summary>
	public ProtocolSerializer()
	{
	}
}
