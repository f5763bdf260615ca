// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureAssessmentReportDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure assessment report on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureAssessmentReportDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string ReportType { get; set; }

        // Whether the report was sent to the procedure's suppliers.
        [DataMember]
        public bool? IsSent { get; set; }

        // The report's document.
        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract ReportDocumentToDisplay { get; set; }
    }
}
