// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesBySalesContractIdForContractExecutionPlanQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get business item lines by sales contract id for contract execution plan query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetBusinessItemLinesBySalesContractIdForContractExecutionPlanQueryResultSetDataContract
    {
    }
}
