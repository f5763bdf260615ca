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
    }
}
