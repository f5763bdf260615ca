// Stand-in for the maker's framework: the state of a user's membership of a company (the values the screens name).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum MembershipStateDataContract
    {
        [EnumMember]
        ToAccept,
        [EnumMember]
        Accepted,
        [EnumMember]
        Canceled,
        [EnumMember]
        Member,
        [EnumMember]
        NonMember,
        // The name some screens read the canceled state under.
        Cancelled = Canceled
    }
}
