// Stand-in for the product's own code: the parameters of the certificate requests search, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class CertificateRequestSearchQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string Usercode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public CertificateRequestStateDataContract? RequestState { get; set; }

        [DataMember]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }

        [DataMember]
        public bool? IsRejectBulkAction { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public CertificateRequestSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
