// Stand-in for the maker's framework: what a signing certificate is: a qualified certificate or one requested.
namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Certificatekb")]
    public enum CertificateQualificationTypeDataContract
    {
        [EnumMember] Qualification,
        [EnumMember] Request,
        // Named by part 024's award edit.
        [EnumMember]
        Qualifed,
        [EnumMember]
        Advanced
    }
}
