// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.NoticeRelatedToAcquisitionCreateDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The notice related to acquisition create on the wire.</summary>
    [Serializable]
    [DataContract]
    public class NoticeRelatedToAcquisitionCreateDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string NoticeUniqueIdentifier { get; set; }

        [DataMember]
        public string NoticeReference { get; set; }

        [DataMember]
        public string NoticePPI { get; set; }

        [DataMember]
        public long? NoticeId { get; set; }

        [DataMember]
        public bool? NoticeCanceled { get; set; }
    }
}
