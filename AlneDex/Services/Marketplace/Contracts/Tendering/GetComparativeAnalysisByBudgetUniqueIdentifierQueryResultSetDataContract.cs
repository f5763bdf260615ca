// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get comparative analysis by budget unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetDataContract
    {
    }
}
