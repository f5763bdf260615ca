// Stand-in for the product's own code: the data contract CompanyFeedbackSearchQueryResultSetDataContract of the Community Directory service, which no part ships (the members its callers name).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A row of the company feedback search.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public class CompanyFeedbackSearchQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string CompanyAuthorCode { get; set; }

        [DataMember]
        public string CompanyAuthorName { get; set; }

        [DataMember]
        public string UserAuthorCode { get; set; }

        [DataMember]
        public string SelectedCompany { get; set; }

        [DataMember]
        public string SelectedCompanyName { get; set; }

        [DataMember]
        public CompanyFeedbackStateDataContract? State { get; set; }

        [DataMember]
        public DateTime? IssueDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public CompanyFeedbackTypeDataContract? Type { get; set; }

        [DataMember]
        public string ActNumber { get; set; }

        [DataMember]
        public string ProcurementContractReference { get; set; }

        [DataMember]
        public string ProcedureRequestReference { get; set; }
    }
}
