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

        // The configuration, its scope and how many companies it invites (directly or not).
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public InvitationScopeTypeDataContract? InvitationScope { get; set; }

        [DataMember]
        public int? NumberInvitedCompanies { get; set; }

        [DataMember]
        public int? NumberDirectInvitedCompanies { get; set; }

        // How the suppliers are chosen: by category, the usual ones, those of a region, by hand; whether categories were imported.
        [DataMember]
        public bool? SelectCategorySuppliers { get; set; }

        [DataMember]
        public bool? SelectUsualSuppliers { get; set; }

        [DataMember]
        public bool? SelectRegionSuppliers { get; set; }

        [DataMember]
        public bool? AllowManualInvitation { get; set; }

        [DataMember]
        public bool? HasImportedCategories { get; set; }

        // The least and most invitations and invited categories.
        [DataMember]
        public int? MinNumberOfInvitations { get; set; }

        [DataMember]
        public int? MaxNumberOfInvitations { get; set; }

        [DataMember]
        public int? MinNumberOfInvitedCategories { get; set; }

        [DataMember]
        public int? MaxNumberOfInvitedCategories { get; set; }

        // The region (its location code, version and norm).
        [DataMember]
        public string CountryOriginCode { get; set; }

        [DataMember]
        public string CountryOriginVersion { get; set; }

        [DataMember]
        public string CountryOriginNorm { get; set; }

        // Who sends the notifications, from which address, and their message.
        [DataMember]
        public NotificationSenderTypeDataContract? NotificationSenderMode { get; set; }

        [DataMember]
        public string NotificationSenderEmail { get; set; }

        [DataMember]
        public string NotificationMessage { get; set; }
    }
}
