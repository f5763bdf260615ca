// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.InvitedPartiesDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The invited parties on the wire.</summary>
    [Serializable]
    [DataContract]
    public class InvitedPartiesDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public long? InvitationConfigInvitedPartiesId { get; set; }

        [DataMember]
        public bool? AlowSelection { get; set; }

        [DataMember]
        public bool? DirectInvitation { get; set; }

        [DataMember]
        public bool? IsVisibleToBuyer { get; set; }

        // The invitation, whether it came by the categories matching, and the company's name (its business card's, filled when asked for).
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public bool? ChosenByCategoryMatching { get; set; }

        [DataMember]
        public string CompanyName { get; set; }
    }
}
