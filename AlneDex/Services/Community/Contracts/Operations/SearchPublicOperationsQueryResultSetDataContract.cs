// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Operations.SearchPublicOperationsQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The search public operations query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SearchPublicOperationsQueryResultSetDataContract
    {
    }
}
