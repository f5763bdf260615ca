// Stand-in for the product's own code: the data contract FenlalioTrustByCompanyCodesQueryResultSetDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class FenlalioTrustByCompanyCodesQueryResultSetDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public bool? FenlalioTrust { get; set; }

        [DataMember]
        public long? FenlalioTrustDocumentId { get; set; }

        [DataMember]
        public DateTime? FenlalioTrustEndDate { get; set; }

        [DataMember]
        public DateTime? FenlalioTrustStartDate { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
