// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.InvitationConfigPartialSaveDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The invitation config partial save on the wire.</summary>
    [Serializable]
    [DataContract]
    public class InvitationConfigPartialSaveDataContract
    {
        // The configuration and the settings its edit saves as they change (its scope, how the suppliers are chosen, the region, the notifications).
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public InvitationScopeTypeDataContract? InvitationScope { get; set; }

        [DataMember]
        public bool? SelectCategorySuppliers { get; set; }

        [DataMember]
        public bool? SelectUsualSuppliers { get; set; }

        [DataMember]
        public bool? SelectRegionSuppliers { get; set; }

        [DataMember]
        public string CountryOriginCode { get; set; }

        [DataMember]
        public string CountryOriginVersion { get; set; }

        [DataMember]
        public string CountryOriginNorm { get; set; }

        [DataMember]
        public NotificationSenderTypeDataContract? NotificationSenderMode { get; set; }

        [DataMember]
        public string NotificationSenderEmail { get; set; }

        [DataMember]
        public string NotificationMessage { get; set; }
    }
}
