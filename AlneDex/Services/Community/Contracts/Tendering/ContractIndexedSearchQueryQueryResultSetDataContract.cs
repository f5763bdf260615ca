// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract indexed search query query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractIndexedSearchQueryQueryResultSetDataContract
    {
    }
}
