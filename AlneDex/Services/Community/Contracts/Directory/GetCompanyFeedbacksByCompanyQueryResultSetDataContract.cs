// Stand-in for the product's own code: the data contract GetCompanyFeedbacksByCompanyQueryResultSetDataContract, which no part ships (the members the Directory models adapter names).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A feedback record of a company, as its feedbacks' search lists it.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public class GetCompanyFeedbacksByCompanyQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public CompanyFeedbackTypeDataContract? Type { get; set; }

        [DataMember]
        public DateTime? ModifiedDate { get; set; }

        [DataMember]
        public DateTime? IssueDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public decimal? FineValue { get; set; }

        [DataMember]
        public CompanyFeedbackStateDataContract? State { get; set; }

        [DataMember]
        public string ActNumber { get; set; }

        [DataMember]
        public string ProcurementContractReference { get; set; }

        [DataMember]
        public string ProcedureRequestReference { get; set; }

        [DataMember]
        public string CompanyAuthorCode { get; set; }
    }
}
