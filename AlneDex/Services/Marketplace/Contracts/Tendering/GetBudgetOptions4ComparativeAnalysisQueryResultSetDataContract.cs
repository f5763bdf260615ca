// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetBudgetOptions4ComparativeAnalysisQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get budget options4 comparative analysis query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetBudgetOptions4ComparativeAnalysisQueryResultSetDataContract
    {
        // The option (a reply analysis or a comparative analysis of the budget) and its supplier.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public bool? IsReplyAnalysis { get; set; }

        [DataMember]
        public bool? IsComparativeAnalysis { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string ClassName { get; set; }
    }
}
