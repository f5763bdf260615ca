// Stand-in for the product's own code: the states of a certificate request of the community users service (the values its screens name), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum CertificateRequestStateDataContract
    {
        [EnumMember]
        Pending,

        [EnumMember]
        Accepted,

        [EnumMember]
        Rejected,

        [EnumMember]
        Downloaded,

        [EnumMember]
        Revoked,

        [EnumMember]
        Assigned
    }
}
