// Stand-in for the product's own code: a user's request of a certificate, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    [KnownType(typeof(CertificateRequestCreateDataContract))]
    [KnownType(typeof(CertificateRequestUpdateDataContract))]
    public class CertificateRequestDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long? UserId { get; set; }

        [DataMember]
        public long? CertificateId { get; set; }

        [DataMember]
        public string DestinationDirectory { get; set; }

        [DataMember]
        public byte[] BinaryData { get; set; }

        [DataMember]
        public CertificateRequestStateDataContract CertificateRequestState { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
