// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNonComplianceDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The award qualification item non compliance on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AwardQualificationItemNonComplianceDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public InboxEnvelopeNonComplianceTypeDataContract? NonComplianceType { get; set; }

        // The non-compliance written out when its type is Other.
        [DataMember]
        public string OtherNonCompliance { get; set; }

        [DataMember]
        public string Notes { get; set; }

        // The user who registered it (none for one the platform found).
        [DataMember]
        public long? UserId { get; set; }
    }
}
