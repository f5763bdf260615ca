// Stand-in for the product's own code: the data contract AwardReportDetailDataContract of the Community tendering service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class AwardReportDetailDataContract : EntityDataContract
    {
        [DataMember]
        public string ReportUniqueIdentifier { get; set; }

        [DataMember]
        public long? ReportID { get; set; }

        [DataMember]
        public AwardReportDocumentDetailCUDListDataContract DocumentIDs { get; set; }

        [DataMember]
        public DateTime? ReportSentDate { get; set; }

        [DataMember]
        public string ReportSentUserCode { get; set; }

        [DataMember]
        public ReportDetailTypeDataContract? ReportDetailType { get; set; }

        [DataMember]
        public long? AwardDetailAwardReportDetailsId { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
