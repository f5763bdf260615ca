// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The business item line search item lines for comparative analysis query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetDataContract
    {
        // One property (Key, Value) of a line of the analysis.
        [DataMember]
        public string LineIdentifier { get; set; }

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
