/*
 * Writes an S2C_Protocol value as protobuf field 1 with varint wire type, emitting its integer
 * only when it is one of the listed codes and handing any other value to ThrowEnumException.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : TypeModel {
    private static void Write(Mist.Common.S2C_Protocol obj, ProtoWriter dest)
{
	// The header goes out before the value is checked, so on an unlisted value field 1's header is
	// already in the writer when the exception path runs.
	ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
	// The switch works on the raw integer, so gaps such as 2001 or 2106 fall to default.
	switch ((Int32)obj)
	{
	case 2000: case 2002: case 2004: case 2005: case 2007:
	case 2010: case 2012: case 2015: case 2016:
	case 2021: case 2022: case 2023: case 2024: case 2025: case 2026:
	case 2100: case 2101: case 2102: case 2103: case 2104: case 2105:
	case 2108: case 2109: case 2110: case 2111: case 2112: case 2113:
	case 2114: case 2115: case 2120: case 2121: case 2122:
	case 2200: case 2202: case 2204: case 2205: case 2206: case 2207:
	case 2210:
	case 2300: case 2301: case 2302: case 2303: case 2304: case 2305:
	case 2306: case 2307:
	case 2350:
	case 2401:
	case 2430: case 2431: case 2432: case 2433: case 2434: case 2435:
	case 2500: case 2501: case 2502: case 2503: case 2504: case 2505:
	case 2506: case 2507: case 2508:
	case 2550: case 2551: case 2552: case 2553: case 2554:
	case 2600: case 2601: case 2605: case 2606: case 2607: case 2608:
	case 2610: case 2611: case 2612: case 2615: case 2616: case 2617:
	case 2618: case 2619:
	case 2650: case 2651: case 2660: case 2661: case 2670: case 2671:
	case 2702: case 2703: case 2704: case 2705: case 2706: case 2707:
	case 2708: case 2709: case 2710: case 2711: case 2712: case 2713:
	case 2714: case 2715: case 2716: case 2717: case 2718: case 2719:
	case 2801: case 2802: case 2803: case 2804: case 2805: case 2806:
	case 2807: case 2808: case 2809: case 2810: case 2811:
	case 2900: case 2901: case 2902:
		// The listed value is written unchanged, for example 2300 as the varint 2300.
		ProtoWriter.WriteInt32((Int32)obj, dest);
		break;
	default:
		// protobuf-net throws here for an enum value it cannot map.
		ProtoWriter.ThrowEnumException(dest, obj);
		break;
	}
}
}
