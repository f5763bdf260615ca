// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get e auction requests by request unique identifier for workspace detail query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract
    {
    }
}
