// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetProcedureBiddersRepliesListItemByListIdQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get procedure bidders replies list item by list id query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetProcedureBiddersRepliesListItemByListIdQueryResultSetDataContract
    {
    }
}
