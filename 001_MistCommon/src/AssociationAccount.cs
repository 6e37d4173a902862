/*
 * Protobuf enum for the kind of associated account, with fixed wire values 1 to 5. No member has
 * value 0, so default(AssociationAccount) matches none of them.
 */
using ProtoBuf;

namespace Mist.Common
{
    [ProtoContract(Name = @"AssociationAccount")]
    public enum AssociationAccount
    {

        [ProtoEnum(Name = @"AA_GUEST", Value = 1)]
        AA_GUEST = 1,

        [ProtoEnum(Name = @"AA_GOOGLE", Value = 2)]
        AA_GOOGLE = 2,

        [ProtoEnum(Name = @"AA_FACEBOOK", Value = 3)]
        AA_FACEBOOK = 3,

        [ProtoEnum(Name = @"AA_GAMECENTER", Value = 4)]
        AA_GAMECENTER = 4,

        [ProtoEnum(Name = @"AA_FENRETO", Value = 5)]
        AA_FENRETO = 5

    }

}
