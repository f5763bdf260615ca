// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;

    /// <summary>The get procedure bidders replies list item by id query result set on the wire: a reply of a bidders' replies list, with its buyer's procedure.</summary>
    [Serializable]
    [DataContract]
    public class GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract : GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated
    {
    }
}
