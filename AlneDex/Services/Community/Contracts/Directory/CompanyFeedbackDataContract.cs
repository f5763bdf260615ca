// Stand-in for the product's own code: the data contract CompanyFeedbackDataContract of the Community Directory service, which no part ships (the members the Directory models adapter names).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A feedback record (sanction, penalty ...) given to a company.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public class CompanyFeedbackDataContract : EntityDataContract
    {
        /// <summary>
        /// The members match CompanyFeedbackCreateDataContract one for one, so a record read here
        /// can be copied member by member into one to create.
        /// </summary>
        [DataMember]
        public Guid InternalUID { get; set; }

        /// <summary>
        /// Id is a non-nullable long, so an unset Id is serialized as 0 rather than being left out.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string UserAuthorCode { get; set; }

        [DataMember]
        public string CompanyAuthorCode { get; set; }

        [DataMember]
        public string SelectedCompany { get; set; }

        [DataMember]
        public bool? IsDistinctCompaniesGroup { get; set; }

        [DataMember]
        public string ActNumber { get; set; }

        /// <summary>
        /// State is the nullable form of the CompanyFeedbackStateDataContract type that the
        /// change-state request's NextState and the log's PreviousState and NextState also use.
        /// States can therefore be compared across these types without conversion.
        /// </summary>
        [DataMember]
        public CompanyFeedbackStateDataContract? State { get; set; }

        [DataMember]
        public CompanyFeedbackTypeDataContract? Type { get; set; }

        [DataMember]
        public CompanyFeedbackSanctionTypeDataContract? SanctionType { get; set; }

        [DataMember]
        public string SanctionOtherTypeDescription { get; set; }

        [DataMember]
        public string ProcedureRequest { get; set; }

        [DataMember]
        public string ProcedureRequestReference { get; set; }

        [DataMember]
        public string ProcurementContract { get; set; }

        [DataMember]
        public string ProcurementContractReference { get; set; }

        [DataMember]
        public bool? IsWarrantiesApplied { get; set; }

        [DataMember]
        public string Motive { get; set; }

        /// <summary>
        /// The four dates are nullable, so each can be absent on its own. For example, EndDate can
        /// be null while IssueDate is set.
        /// </summary>
        [DataMember]
        public DateTime? IssueDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public DateTime? PublishedDate { get; set; }

        [DataMember]
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// IsConsideredForCalculation is a nullable bool, so a record can leave it open instead of
        /// defaulting to false.
        /// </summary>
        [DataMember]
        public bool? IsConsideredForCalculation { get; set; }

        [DataMember]
        public decimal? FineValue { get; set; }

        [DataMember]
        public decimal? PaidValue { get; set; }

        /// <summary>
        /// Each amount's currency is a separate string: FineCurrencyCode goes with FineValue and
        /// PaidCurrencyCode with PaidValue. Nothing here requires the two codes to be equal.
        /// </summary>
        [DataMember]
        public string FineCurrencyCode { get; set; }

        [DataMember]
        public string PaidCurrencyCode { get; set; }
    }
}
