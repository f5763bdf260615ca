// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get e auction invitations by request unique identifier for workspace detail query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract
    {
    }
}
