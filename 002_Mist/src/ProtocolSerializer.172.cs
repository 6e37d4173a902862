using ProtoBuf.Meta;

/// <summary>
/// Serialization model derived from protobuf-net's TypeModel. The members shown write a NetResult
/// as a protobuf field, using wire numbers fixed in code rather than taken from the enum.
/// </summary>
public sealed class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Writes one NetResult as field 1 of the current message. The number written for each status
    /// comes from its case label, not from the enum's underlying value. Reordering or renumbering
    /// NetResult members therefore leaves the output unchanged, but editing any number below
    /// changes what the other side reads. A status with no case here cannot be written. Because the
    /// parameter is an enum passed by value, there is no null case to handle.
    /// </summary>
    private static void Write(Mist.Common.NetResult enumInstance, global::ProtoBuf.ProtoWriter writer)
    {
                // The header must come before the value. ProtoWriter checks the pending wire type
                // when WriteInt32 is called, and with no header in place the call has nothing to
                // encode against. Field 1 with wire type Variant packs into the key (1 << 3) | 0 =
                // 8, which is the single byte 0x08.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // The switch compares the underlying integer, so a NetResult cast from an integer
                // that no member declares falls through to default. So does a member added to the
                // enum without a case here. Every case label must be a distinct constant. If two
                // NetResult members share an underlying value, the compiler rejects listing both.
                switch (enumInstance)
                {
                    // Putting default first does not change matching. C# picks default only when
                    // no case label equals the value, wherever default sits in the switch.
                    default:
                        // ThrowEnumException raises protobuf-net's exception for an enum value it
                        // cannot map, so an unknown status stops the write here instead of sending
                        // a guessed number.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, enumInstance);
                        // The compiler cannot tell that the call above always throws. Each switch
                        // section must still end without falling through, so this break is
                        // required to compile.
                        break;
                    // Status values start at 1. No case writes 0. Each value is sent as a varint
                    // after the header, so Ok produces the two bytes 0x08 0x01.
                    case Mist.Common.NetResult.Ok:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case Mist.Common.NetResult.UserNameNotFree:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreated:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case Mist.Common.NetResult.AccountAlreadyLoggedIn:
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case Mist.Common.NetResult.InvalidUsernameOrPassword:
                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case Mist.Common.NetResult.Disconnected:
                        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case Mist.Common.NetResult.PingTimeout:
                        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    // No case writes 8: PingTimeout maps to 7 and this maps to 9. A new status
                    // should be given a number no other case uses, since the reading side can only
                    // tell statuses apart by this number.
                    case Mist.Common.NetResult.CreateCharacterOk:
                        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case Mist.Common.NetResult.CharacterEditAccepted:
                        ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                    case Mist.Common.NetResult.IllegalNonFreeName:
                        ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                        break;
                    // The Illegal... statuses from here on each have their own number even where
                    // names look alike, such as IllegalTooLong and IllegalLength. Merging two of
                    // them would make distinct results look identical on the wire.
                    case Mist.Common.NetResult.IllegalTooLong:
                        ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                        break;
                    case Mist.Common.NetResult.IllegalTooShort:
                        ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                        break;
                    case Mist.Common.NetResult.IllegalMixedCaseNonWord:
                        ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                        break;
                    case Mist.Common.NetResult.IllegalContainsWordSeparator:
                        ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                        break;
                    case Mist.Common.NetResult.IllegalContainsEmphasisPoints:
                        ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                        break;
                    case Mist.Common.NetResult.IllegalContainsInvalidCharacter:
                        ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                        break;
                    case Mist.Common.NetResult.IllegalMixedCaseStartWord:
                        ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                        break;
                    case Mist.Common.NetResult.IllegalIncorrectChar:
                        ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                        break;
                    case Mist.Common.NetResult.IllegalNumberForbidden:
                        ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                        break;
                    case Mist.Common.NetResult.IllegalContainsReserveNames:
                        ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                        break;
                    case Mist.Common.NetResult.IllegalContainsMisspelt:
                        ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                        break;
                    case Mist.Common.NetResult.IllegalNumberPosition:
                        ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                        break;
                    case Mist.Common.NetResult.IllegalContainsProfanity:
                        ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                        break;
                    case Mist.Common.NetResult.IllegalContainsSpecialProfanity:
                        ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                        break;
                    case Mist.Common.NetResult.IllegalNumberCountError:
                        ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                        break;
                    case Mist.Common.NetResult.IllegalUserNameAlreadyExists:
                        ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                        break;
                    case Mist.Common.NetResult.NameInUse:
                        ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                        break;
                    case Mist.Common.NetResult.IllegalNumberNeedMore:
                        ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPhrase:
                        ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPhraseSpecifics:
                        ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                        break;
                    case Mist.Common.NetResult.IllegalContainsSpecialCharacter:
                        ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                        break;
                    case Mist.Common.NetResult.IllegalNameTooCommon:
                        ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                        break;
                    case Mist.Common.NetResult.IllegalCheckSpecialCharCount:
                        ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSpaceError:
                        ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                        break;
                    case Mist.Common.NetResult.IllegalNeedSmallLetter:
                        ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                        break;
                    case Mist.Common.NetResult.IllegalNeedCapitalLetter:
                        ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                        break;
                    case Mist.Common.NetResult.IllegalNeedSpecialCharacter:
                        ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSimilarToPassword:
                        ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                        break;
                    case Mist.Common.NetResult.IllegalIncorrectFormat:
                        ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                        break;
                    case Mist.Common.NetResult.CreateAccountAccepted:
                        ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                        break;
                    case Mist.Common.NetResult.AccountSecurityNotAccepted:
                        ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                        break;
                    case Mist.Common.NetResult.AccountSecurityAccepted:
                        ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                        break;
                    case Mist.Common.NetResult.CouldNotDetermineSecurityAnswer:
                        ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                        break;
                    case Mist.Common.NetResult.NewPasswordDenied:
                        ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                        break;
                    case Mist.Common.NetResult.ChangePasswordSuccess:
                        ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSecurityChars:
                        ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSecurityLen:
                        ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSecurityNonWords:
                        ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSecurityOtherSeriousMatch:
                        ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSecurityQuestionsGeneric:
                        ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSecurityQuestionsInOptions:
                        ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSecurityQuestionsSpecialChars:
                        ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSecurityQuestionsWordMatch:
                        ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSecurityQuestionsWordSpellingMatch:
                        ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSecurityWordMatch:
                        ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                        break;
                    case Mist.Common.NetResult.SecurityWordAccepted:
                        ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                        break;
                    case Mist.Common.NetResult.SecurityWordSequenceAccepted:
                        ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                        break;
                    case Mist.Common.NetResult.CreateAccountFailed:
                        ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                        break;
                    case Mist.Common.NetResult.CouldNotCreateWorld:
                        ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                        break;
                    case Mist.Common.NetResult.SecurityError:
                        ProtoBuf.ProtoWriter.WriteInt32(61, writer);
                        break;
                    case Mist.Common.NetResult.MaleCallOutFor:
                        ProtoBuf.ProtoWriter.WriteInt32(62, writer);
                        break;
                    case Mist.Common.NetResult.VIPCallOutFor:
                        ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordChanged:
                        ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordNotClose:
                        ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordCharMissing:
                        ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordNumberCount:
                        ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordCharCount:
                        ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordInUserName:
                        ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordMixedCap:
                        ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordScript:
                        ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordPinQtn:
                        ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordInName:
                        ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordTooCommon:
                        ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordInSecurity:
                        ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordProfanity:
                        ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordIdenticalPrevious:
                        ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordNoMatch:
                        ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordMisspelt:
                        ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordRepeat:
                        ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordNameRepeat:
                        ProtoBuf.ProtoWriter.WriteInt32(81, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordCharRepeat:
                        ProtoBuf.ProtoWriter.WriteInt32(82, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordNoWords:
                        ProtoBuf.ProtoWriter.WriteInt32(83, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordNonWord:
                        ProtoBuf.ProtoWriter.WriteInt32(84, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordNonName:
                        ProtoBuf.ProtoWriter.WriteInt32(85, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordWordPoints:
                        ProtoBuf.ProtoWriter.WriteInt32(86, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordFirst:
                        ProtoBuf.ProtoWriter.WriteInt32(87, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordLast:
                        ProtoBuf.ProtoWriter.WriteInt32(88, writer);
                        break;
                    case Mist.Common.NetResult.IllegalChar:
                        ProtoBuf.ProtoWriter.WriteInt32(89, writer);
                        break;
                    case Mist.Common.NetResult.IllegalLength:
                        ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                        break;
                    case Mist.Common.NetResult.IllegalUserNameLength:
                        ProtoBuf.ProtoWriter.WriteInt32(91, writer);
                        break;
                    case Mist.Common.NetResult.DuplicateWords:
                        ProtoBuf.ProtoWriter.WriteInt32(92, writer);
                        break;
                    case Mist.Common.NetResult.Swearing:
                        ProtoBuf.ProtoWriter.WriteInt32(93, writer);
                        break;
                    case Mist.Common.NetResult.NoUserName:
                        ProtoBuf.ProtoWriter.WriteInt32(94, writer);
                        break;
                    case Mist.Common.NetResult.BothNamesTooSimilar:
                        ProtoBuf.ProtoWriter.WriteInt32(95, writer);
                        break;
                    case Mist.Common.NetResult.IllegalFullNameTooClose:
                        ProtoBuf.ProtoWriter.WriteInt32(96, writer);
                        break;
                    case Mist.Common.NetResult.IllegalUserNameTooClose:
                        ProtoBuf.ProtoWriter.WriteInt32(97, writer);
                        break;
                    case Mist.Common.NetResult.IllegalAddressNotFound:
                        ProtoBuf.ProtoWriter.WriteInt32(98, writer);
                        break;
                    case Mist.Common.NetResult.AddressValidationTimeout:
                        ProtoBuf.ProtoWriter.WriteInt32(99, writer);
                        break;
                    case Mist.Common.NetResult.AddressAuthorizationTimeout:
                        ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                        break;
                    case Mist.Common.NetResult.IllegalRankTooLong:
                        ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                        break;
                    case Mist.Common.NetResult.IllegalReknameTooLong:
                        ProtoBuf.ProtoWriter.WriteInt32(102, writer);
                        break;
                    case Mist.Common.NetResult.IllegalRealmNameTooLong:
                        ProtoBuf.ProtoWriter.WriteInt32(103, writer);
                        break;
                    case Mist.Common.NetResult.IllegalMonsterNameTooLong:
                        ProtoBuf.ProtoWriter.WriteInt32(104, writer);
                        break;
                    case Mist.Common.NetResult.IllegalDictionaryString:
                        ProtoBuf.ProtoWriter.WriteInt32(105, writer);
                        break;
                    case Mist.Common.NetResult.IllegalConsecutivePunctuation:
                        ProtoBuf.ProtoWriter.WriteInt32(106, writer);
                        break;
                    case Mist.Common.NetResult.UserNameLength:
                        ProtoBuf.ProtoWriter.WriteInt32(107, writer);
                        break;
                    case Mist.Common.NetResult.IllegalNonSim:
                        ProtoBuf.ProtoWriter.WriteInt32(108, writer);
                        break;
                    case Mist.Common.NetResult.IllegalNoLowerCase:
                        ProtoBuf.ProtoWriter.WriteInt32(109, writer);
                        break;
                    case Mist.Common.NetResult.IllegalNoUpperCase:
                        ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                        break;
                    case Mist.Common.NetResult.IllegalContainsWhiteSpace:
                        ProtoBuf.ProtoWriter.WriteInt32(111, writer);
                        break;
                    case Mist.Common.NetResult.IllegalInDict:
                        ProtoBuf.ProtoWriter.WriteInt32(112, writer);
                        break;
                    case Mist.Common.NetResult.IllegalGeneral:
                        ProtoBuf.ProtoWriter.WriteInt32(113, writer);
                        break;
                    case Mist.Common.NetResult.IllegalUserNameInvalidChar:
                        ProtoBuf.ProtoWriter.WriteInt32(114, writer);
                        break;
                    case Mist.Common.NetResult.UserNameIntoPassword:
                        ProtoBuf.ProtoWriter.WriteInt32(115, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordInFirstName:
                        ProtoBuf.ProtoWriter.WriteInt32(116, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordInLastName:
                        ProtoBuf.ProtoWriter.WriteInt32(117, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordHasFirstName:
                        ProtoBuf.ProtoWriter.WriteInt32(118, writer);
                        break;
                    case Mist.Common.NetResult.IllegalPasswordHasLastName:
                        ProtoBuf.ProtoWriter.WriteInt32(119, writer);
                        break;
                    case Mist.Common.NetResult.IllegalUntrackableAccount:
                        ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                        break;
                    case Mist.Common.NetResult.IllegalUserNameInPassword:
                        ProtoBuf.ProtoWriter.WriteInt32(121, writer);
                        break;
                    case Mist.Common.NetResult.HardwareTemporarilyBlocked:
                        ProtoBuf.ProtoWriter.WriteInt32(122, writer);
                        break;
                    case Mist.Common.NetResult.HardwareTemporarilyLimited:
                        ProtoBuf.ProtoWriter.WriteInt32(123, writer);
                        break;
                    case Mist.Common.NetResult.SubnetTemporarilyLimited:
                        ProtoBuf.ProtoWriter.WriteInt32(124, writer);
                        break;
                    case Mist.Common.NetResult.AccountTemporarilyBlocked:
                        ProtoBuf.ProtoWriter.WriteInt32(125, writer);
                        break;
                    case Mist.Common.NetResult.AccountTemporarilyLimited:
                        ProtoBuf.ProtoWriter.WriteInt32(126, writer);
                        break;
                    // 127 is the largest value that fits in one varint byte. Every case up to this
                    // one encodes in a single value byte.
                    case Mist.Common.NetResult.PextTemporarilyLimited:
                        ProtoBuf.ProtoWriter.WriteInt32(127, writer);
                        break;
                    // From 128 on, the varint needs two bytes. 128 encodes as 0x80 0x01: the low
                    // seven bits are 0 with the continuation bit set, then 1 for the next seven
                    // bits. The whole field for this status is 0x08 0x80 0x01.
                    case Mist.Common.NetResult.CaptchaMissMatch:
                        ProtoBuf.ProtoWriter.WriteInt32(128, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateHalted:
                        ProtoBuf.ProtoWriter.WriteInt32(129, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancel:
                        ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelNoInfo:
                        ProtoBuf.ProtoWriter.WriteInt32(131, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelOfHost:
                        ProtoBuf.ProtoWriter.WriteInt32(132, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelMacAddress:
                        ProtoBuf.ProtoWriter.WriteInt32(133, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelHostName:
                        ProtoBuf.ProtoWriter.WriteInt32(134, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelTooFast:
                        ProtoBuf.ProtoWriter.WriteInt32(135, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelSubnetCountLimit:
                        ProtoBuf.ProtoWriter.WriteInt32(136, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelSubnetSpeedLimit:
                        ProtoBuf.ProtoWriter.WriteInt32(137, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelNullPackage:
                        ProtoBuf.ProtoWriter.WriteInt32(138, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelArpAttack:
                        ProtoBuf.ProtoWriter.WriteInt32(139, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelSubnetTableNotFound:
                        ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelHardwareTableNotFound:
                        ProtoBuf.ProtoWriter.WriteInt32(141, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelReconnectedButNotLogged:
                        ProtoBuf.ProtoWriter.WriteInt32(142, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelLimitTempoBlock:
                        ProtoBuf.ProtoWriter.WriteInt32(143, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelBlockedSubnetList:
                        ProtoBuf.ProtoWriter.WriteInt32(144, writer);
                        break;
                    case Mist.Common.NetResult.AccountCreateCancelBanned:
                        ProtoBuf.ProtoWriter.WriteInt32(145, writer);
                        break;
                    case Mist.Common.NetResult.AddressConfirmationTimeout:
                        ProtoBuf.ProtoWriter.WriteInt32(146, writer);
                        break;
                    case Mist.Common.NetResult.AddressConfirmationDenied:
                        ProtoBuf.ProtoWriter.WriteInt32(147, writer);
                        break;
                    case Mist.Common.NetResult.CertificationFail:
                        ProtoBuf.ProtoWriter.WriteInt32(148, writer);
                        break;
                    case Mist.Common.NetResult.PextClientUpgrade:
                        ProtoBuf.ProtoWriter.WriteInt32(149, writer);
                        break;
                    case Mist.Common.NetResult.PextTemporarilyBlocked:
                        ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                        break;
                    case Mist.Common.NetResult.LimitServerCreateCharacter:
                        ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                        break;
                    case Mist.Common.NetResult.CreateCharacterFailed:
                        ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                        break;
                    case Mist.Common.NetResult.LimitServerEnterWorld:
                        ProtoBuf.ProtoWriter.WriteInt32(153, writer);
                        break;
                    case Mist.Common.NetResult.EnterWorldFailed:
                        ProtoBuf.ProtoWriter.WriteInt32(154, writer);
                        break;
                    case Mist.Common.NetResult.AlreadyLogon:
                        ProtoBuf.ProtoWriter.WriteInt32(155, writer);
                        break;
                    case Mist.Common.NetResult.ReqCreateCh:
                        ProtoBuf.ProtoWriter.WriteInt32(156, writer);
                        break;
                    case Mist.Common.NetResult.ReqLogon:
                        ProtoBuf.ProtoWriter.WriteInt32(157, writer);
                        break;
                    case Mist.Common.NetResult.ShortPingTime:
                        ProtoBuf.ProtoWriter.WriteInt32(158, writer);
                        break;
                    case Mist.Common.NetResult.SecurityInvalidAccess:
                        ProtoBuf.ProtoWriter.WriteInt32(159, writer);
                        break;
                    case Mist.Common.NetResult.CheckMacAddressFirst:
                        ProtoBuf.ProtoWriter.WriteInt32(160, writer);
                        break;
                    case Mist.Common.NetResult.IpAddressUnknown:
                        ProtoBuf.ProtoWriter.WriteInt32(161, writer);
                        break;
                    case Mist.Common.NetResult.IllegalSequenceNumber:
                        ProtoBuf.ProtoWriter.WriteInt32(162, writer);
                        break;
                    case Mist.Common.NetResult.BlockCheat:
                        ProtoBuf.ProtoWriter.WriteInt32(163, writer);
                        break;
                    case Mist.Common.NetResult.ReconnectTeleport:
                        ProtoBuf.ProtoWriter.WriteInt32(164, writer);
                        break;
                    case Mist.Common.NetResult.SendPacketFailed:
                        ProtoBuf.ProtoWriter.WriteInt32(165, writer);
                        break;
                    case Mist.Common.NetResult.CharacterDecodeFailed:
                        ProtoBuf.ProtoWriter.WriteInt32(166, writer);
                        break;
                    // Numbers continue after this case, so this value, 167, is not the highest one
                    // written.
                    case Mist.Common.NetResult.nCommonMaxMsg:
                        ProtoBuf.ProtoWriter.WriteInt32(167, writer);
                        break;
                    case Mist.Common.NetResult.SecurityBlock:
                        ProtoBuf.ProtoWriter.WriteInt32(168, writer);
                        break;
                    case Mist.Common.NetResult.AfterDate:
                        ProtoBuf.ProtoWriter.WriteInt32(169, writer);
                        break;
                    case Mist.Common.NetResult.BeforeDate:
                        ProtoBuf.ProtoWriter.WriteInt32(170, writer);
                        break;
                    case Mist.Common.NetResult.AccessedTooFast:
                        ProtoBuf.ProtoWriter.WriteInt32(171, writer);
                        break;
                    case Mist.Common.NetResult.ServerThreadProblem:
                        ProtoBuf.ProtoWriter.WriteInt32(172, writer);
                        break;
                    case Mist.Common.NetResult.AccountLimitCharNum:
                        ProtoBuf.ProtoWriter.WriteInt32(173, writer);
                        break;
                    case Mist.Common.NetResult.SecurityNgAlert:
                        ProtoBuf.ProtoWriter.WriteInt32(174, writer);
                        break;
                    case Mist.Common.NetResult.PasswordChangeRequired:
                        ProtoBuf.ProtoWriter.WriteInt32(175, writer);
                        break;
                    case Mist.Common.NetResult.SecurityFailed:
                        ProtoBuf.ProtoWriter.WriteInt32(176, writer);
                        break;
                    case Mist.Common.NetResult.LoginReject2Times:
                        ProtoBuf.ProtoWriter.WriteInt32(177, writer);
                        break;
                    case Mist.Common.NetResult.ModuleSvrDown:
                        ProtoBuf.ProtoWriter.WriteInt32(178, writer);
                        break;
                    case Mist.Common.NetResult.SendFailed:
                        ProtoBuf.ProtoWriter.WriteInt32(179, writer);
                        break;
                    case Mist.Common.NetResult.ChangeDataFailed:
                        ProtoBuf.ProtoWriter.WriteInt32(180, writer);
                        break;
                    // recvPacketFailed and recvPacketFailed2 are separate members with separate
                    // numbers, 181 and 182. Each keeps its own case.
                    case Mist.Common.NetResult.recvPacketFailed:
                        ProtoBuf.ProtoWriter.WriteInt32(181, writer);
                        break;
                    case Mist.Common.NetResult.recvPacketFailed2:
                        ProtoBuf.ProtoWriter.WriteInt32(182, writer);
                        break;
                    case Mist.Common.NetResult.checkVersion:
                        ProtoBuf.ProtoWriter.WriteInt32(183, writer);
                        break;
                    // 184 is the highest value written. It encodes as 0xB8 0x01: 184 - 128 = 56 =
                    // 0x38, the continuation bit makes that 0xB8, and 184 >> 7 = 1. All values
                    // here are positive and below 16384, so the value never takes more than two
                    // bytes. A status after this one would take the next free number, 185.
                    case Mist.Common.NetResult.TealBlockIp:
                        ProtoBuf.ProtoWriter.WriteInt32(184, writer);
                        break;
                }
    }
}
