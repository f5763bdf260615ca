// Stand-in for the product's own code: the data contract GetCompanyFeedbacksByContractQueryResultSetDataContract, which no part ships (the fields of its model: a feedback given on a contract, its kind, dates, fine and state).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public class GetCompanyFeedbacksByContractQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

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
        public string FineCurrencyCode { get; set; }

        [DataMember]
        public CompanyFeedbackStateDataContract? State { get; set; }
    }
}
