// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.RequestTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The request type data contract values.</summary>
    [DataContract]
    public enum RequestTypeDataContract
    {
        [EnumMember]
        AuctionProcedureDetails,
        [EnumMember]
        DirectRequest,
        [EnumMember]
        EAuction
    }
}
