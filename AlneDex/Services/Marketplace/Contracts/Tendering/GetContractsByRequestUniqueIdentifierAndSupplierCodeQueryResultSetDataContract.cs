// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get contracts by request unique identifier and supplier code query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetDataContract
    {
    }
}
