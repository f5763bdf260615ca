// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.InvitationConfigDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The invitation config on the wire.</summary>
    [Serializable]
    [DataContract]
    public class InvitationConfigDataContract
    {
        // The categories entered by hand on the invitation.
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<InvitationCategoryDataContract> ManuallyIntroducedCategories { get; set; }
    }
}
