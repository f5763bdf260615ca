// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetOptions4ComparativeAnalysisQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get options4 comparative analysis query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetOptions4ComparativeAnalysisQueryResultSetDataContract
    {
        /// <summary>
        /// Each flag here is a nullable bool, so a row can carry true, false or no value at all;
        /// readers must handle null apart from false.
        /// </summary>
        [DataMember]
        public bool? IsIncluded { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string SupplierEvaluation { get; set; }

        [DataMember]
        public bool? IsReplyAnalysis { get; set; }

        [DataMember]
        public bool? IsComparativeAnalysis { get; set; }

        [DataMember]
        public bool? IsCounterProposal { get; set; }

        [DataMember]
        public bool? IsExternalProposal { get; set; }

        [DataMember]
        public string ReplyAnalysisReference { get; set; }

        /// <summary>
        /// Null when the service sends no date.
        /// </summary>
        [DataMember]
        public DateTime? ReplySubmissionDate { get; set; }

        [DataMember]
        public bool? DirectInvitation { get; set; }

        /// <summary>
        /// Null when the service sends no value, which is not the same as a value of zero.
        /// </summary>
        [DataMember]
        public decimal? GlobalValue { get; set; }

        [DataMember]
        public bool? IsSelected { get; set; }

        /// <summary>
        /// Nullable, so a row may come without any qualification state.
        /// </summary>
        [DataMember]
        public ReplyAnalysisStateDataContract? QualificationState { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string ClassName { get; set; }

        [DataMember]
        public bool? InvalidatedByAmendment { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// The reply and its analysis have separate identifiers, so a caller must pick the one the
        /// next request asks for.
        /// </summary>
        [DataMember]
        public string ProcedureReplyUniqueIdentifier { get; set; }

        [DataMember]
        public string ReplyAnalysisUniqueIdentifier { get; set; }

        /// <summary>
        /// Carried as a plain string, so its values are not limited to the members of an enum.
        /// </summary>
        [DataMember]
        public string LotAssessmentState { get; set; }
    }
}
