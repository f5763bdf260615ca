// Stand-in for the product's own code: a certificate request the search found, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class CertificateRequestSearchQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Usercode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public CertificateRequestStateDataContract RequestState { get; set; }

        [DataMember]
        public DateTime Date { get; set; }
    }
}
