// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get sales contracts by request unique identifier for contract notice query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetDataContract
    {
    }
}
