// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.AnnouncementDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The announcement on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AnnouncementDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        // The announcement's code in the national official journal.
        [DataMember]
        public string DRcode { get; set; }

        // Its number in the journal, as number/year.
        [DataMember]
        public string DRnumber { get; set; }

        [DataMember]
        public DateTime? PublicationDate { get; set; }
    }
}
