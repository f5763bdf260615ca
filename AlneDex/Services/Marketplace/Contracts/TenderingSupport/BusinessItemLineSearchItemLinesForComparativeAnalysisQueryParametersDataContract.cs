// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The business item line search item lines for comparative analysis query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersDataContract
    {
        // A LIKE pattern of the line's code or description (the dialog wraps the typed text in %).
        [DataMember]
        public string QuickSearch { get; set; }

        // The first and last row asked for (from 1).
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public long ComparativeAnalysisId { get; set; }

        // The names of the line properties that hold an item's code and its description.
        [DataMember]
        public string ItemCodeKey { get; set; }

        [DataMember]
        public string ItemDescriptionKey { get; set; }
    }
}
