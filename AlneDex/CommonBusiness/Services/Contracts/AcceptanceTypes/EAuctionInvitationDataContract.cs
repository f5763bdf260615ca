// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.CommonBusiness.Services.Contracts.AcceptanceTypes.EAuctionInvitationDataContract.
namespace AlneDex.CommonBusiness.Services.Contracts.AcceptanceTypes
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The e auction invitation on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EAuctionInvitationDataContract
    {
    }
}
