// Stand-in for the product's own code: the data contract AwardReportDocumentDetailDataContract of the Community tendering service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class AwardReportDocumentDetailDataContract : EntityDataContract
    {
        [DataMember]
        public long? ReportDocID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long? AwardReportDetailDocumentIDsId { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
