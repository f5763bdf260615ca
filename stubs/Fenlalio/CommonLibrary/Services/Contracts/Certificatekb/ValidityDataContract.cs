// Stand-in for the maker's framework: the validity of a certificate (its OCSP answer).
namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Certificatekb")]
    public enum ValidityDataContract
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Valid,
        [EnumMember]
        Invalid,
        [EnumMember]
        Expired
    }
}
