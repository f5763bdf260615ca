// Stand-in for the maker's framework: the kind of a credit pack (the credits a purchase check counts).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum CreditPackTypeDataContract
    {
        [EnumMember] GenericCreditPack = 0,
        [EnumMember] FenlalioCreditPack,
        [EnumMember] TimestampCreditPack,
    }
}
