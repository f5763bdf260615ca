// Stand-in for the maker's framework: how a credit pack expires.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum CreditPackExpirationPeriodDataContract
    {
        [EnumMember] Permanent = 0,
        [EnumMember] Specific,
        [EnumMember] Absolute,
        [EnumMember] Period,
    }
}
