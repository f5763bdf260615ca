// Stand-in for the product's own code: the orders of the certificate requests search of the community users service (the values its screens name), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum CertificateRequestSearchOrderParamDataContract
    {
        [EnumMember]
        CreatedDescending,

        [EnumMember]
        LastModified,

        [EnumMember]
        RequestStatus,

        [EnumMember]
        NameAsc,

        [EnumMember]
        NameDesc,

        [EnumMember]
        VersionDateAsc,

        [EnumMember]
        VersionDateDesc,

        [EnumMember]
        CertificateRequestStateAsc,

        [EnumMember]
        CertificateRequestStateDesc,

        [EnumMember]
        UsernameAsc,

        [EnumMember]
        ModificationOnDesc,

        [EnumMember]
        ASC_DISPLAY_NAME,

        [EnumMember]
        DESC_DISPLAY_NAME,

        [EnumMember]
        ASC_CERTIFICATE_REQUEST_STATE,

        [EnumMember]
        DESC_CERTIFICATE_REQUEST_STATE,

        [EnumMember]
        ASC_VERSION_DATE,

        [EnumMember]
        DESC_VERSION_DATE
    }
}
