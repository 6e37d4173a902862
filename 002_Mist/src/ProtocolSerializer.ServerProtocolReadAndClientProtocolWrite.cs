/*
 * Converts protocol enum values to and from protobuf-net's wire format. One method reads a
 * server-to-client value and the other writes a client-to-server value. Both check the raw integer
 * against a fixed list of accepted values. A listed value is passed through unchanged as a 32-bit
 * integer. Any other value goes to protobuf-net's enum exception helper.
 */
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel {
   /// <summary>
   /// Turns the next integer in the stream into an S2C_Protocol value, keeping the number as it is.
   /// </summary>
   private static global::Mist.Common.S2C_Protocol Read(global::Mist.Common.S2C_Protocol instance, global::ProtoBuf.ProtoReader source)
   {
      int e;
      // The enum is carried as a plain Int32, so its numeric value is its identity on the wire.
      e = source.ReadInt32();
      switch (e) {
         case 2000: case 2002: case 2004: case 2005: case 2007: case 2010: case 2012: case 2015: case 2016:
         case 2021: case 2022: case 2023: case 2024: case 2025: case 2026:
         case 2100: case 2101: case 2102: case 2103: case 2104: case 2105: case 2108: case 2109:
         case 2110: case 2111: case 2112: case 2113: case 2114: case 2115: case 2120: case 2121: case 2122:
         case 2200: case 2202: case 2204: case 2205: case 2206: case 2207: case 2210:
         case 2300: case 2301: case 2302: case 2303: case 2304: case 2305: case 2306: case 2307: case 2350:
         case 2401: case 2430: case 2431: case 2432: case 2433: case 2434: case 2435:
         case 2500: case 2501: case 2502: case 2503: case 2504: case 2505: case 2506: case 2507: case 2508:
         case 2550: case 2551: case 2552: case 2553: case 2554:
         case 2600: case 2601: case 2605: case 2606: case 2607: case 2608: case 2610: case 2611: case 2612:
         case 2615: case 2616: case 2617: case 2618: case 2619:
         case 2650: case 2651: case 2660: case 2661: case 2670: case 2671:
         case 2702: case 2703: case 2704: case 2705: case 2706: case 2707: case 2708: case 2709: case 2710:
         case 2711: case 2712: case 2713: case 2714: case 2715: case 2716: case 2717: case 2718: case 2719:
         case 2801: case 2802: case 2803: case 2804: case 2805: case 2806: case 2807: case 2808: case 2809:
         case 2810: case 2811:
         case 2900: case 2901: case 2902:
            // For example, reading 2005 returns (S2C_Protocol)2005, while 2001 is not in the list
            // and falls to the default branch.
            return (global::Mist.Common.S2C_Protocol)e;
            // An unlisted number is reported through the reader's enum exception helper, with the
            // enum type and the raw value.
            default:        source.ThrowEnumException(typeof(global::Mist.Common.S2C_Protocol), e); return default(global::Mist.Common.S2C_Protocol);
        }
   }

   private static void Write(global::Mist.Common.C2S_Protocol value, global::ProtoBuf.ProtoWriter dest)
   {
      // Field 1 is written with the Variant wire type before the value is checked, so it is
      // already in dest when the switch runs.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // The enum is cast to int so its raw number can be matched against the accepted list.
      switch ((int)value) {
         case 3000: case 3001: case 3002: case 3003: case 3005: case 3011: case 3012: case 3013:
         case 3017: case 3018: case 3019: case 3020: case 3021: case 3022: case 3023: case 3024: case 3025:
         case 3100: case 3101: case 3102: case 3103: case 3104: case 3105: case 3108: case 3109:
         case 3113: case 3114: case 3115: case 3120: case 3121: case 3122:
         case 3200: case 3201: case 3202: case 3203: case 3204: case 3205: case 3210:
         case 3300: case 3301: case 3302: case 3303: case 3304: case 3305: case 3306: case 3307:
         case 3401: case 3430: case 3431: case 3432: case 3433: case 3434: case 3435:
         case 3500: case 3501: case 3502: case 3503: case 3504: case 3505: case 3506: case 3507: case 3508:
         case 3550: case 3551: case 3552: case 3553: case 3554:
         case 3600: case 3601: case 3605: case 3606: case 3607: case 3608: case 3610: case 3611: case 3612:
         case 3615: case 3616: case 3617: case 3618: case 3619:
         case 3650: case 3651: case 3660: case 3661: case 3670: case 3671:
         case 3701: case 3702: case 3703: case 3704: case 3705: case 3706: case 3707:
         case 3708: case 3709: case 3710: case 3711: case 3712: case 3713: case 3714:
         case 3801: case 3802: case 3803: case 3804: case 3805: case 3806: case 3807: case 3808: case 3809:
         case 2810: case 2811:
         case 3900:
            // A listed value is written as its raw Int32, matching how Read decodes the number.
            global::ProtoBuf.ProtoWriter.WriteInt32((int)value, dest); break;
            // An unlisted value is passed with dest to the writer's enum exception helper instead
            // of being written.
            default:        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
      }
   }

}
