// Stand-in for the product's own code: the data contract CompanyFeedbackSearchQueryParametersDataContract of the Community Directory service, which no part ships (the members its callers name).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The criteria of the company feedback search: the words, the author and target companies, the act, contract and procedure references (SQL LIKE patterns), the state (and the one left out), the type, the issue and validity dates, the page and the order.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public class CompanyFeedbackSearchQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public CompanyFeedbackStateDataContract? State { get; set; }

        [DataMember]
        public CompanyFeedbackStateDataContract? State2Exclude { get; set; }

        [DataMember]
        public CompanyFeedbackTypeDataContract? Type { get; set; }

        [DataMember]
        public DateTime? IssueDateFrom { get; set; }

        [DataMember]
        public DateTime? IssueDateTo { get; set; }

        [DataMember]
        public DateTime? ValidUntilDateFrom { get; set; }

        [DataMember]
        public DateTime? ValidUntilDateTo { get; set; }

        [DataMember]
        public string ActNumber { get; set; }

        [DataMember]
        public string ProcurementContract { get; set; }

        [DataMember]
        public string ProcedureRequest { get; set; }

        [DataMember]
        public string CompanyAuthorCode { get; set; }

        [DataMember]
        public string SelectedCompany { get; set; }

        [DataMember]
        public bool? OnlyNonCompliancesPublished { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public CompanyFeedbackSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
