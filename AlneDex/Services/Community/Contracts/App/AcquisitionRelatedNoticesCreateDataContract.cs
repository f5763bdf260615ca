// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AcquisitionRelatedNoticesCreateDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The acquisition related notices create on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionRelatedNoticesCreateDataContract : EntityDataContract
    {
        [DataMember]
        public string AcquisitionUniqueIdentifier { get; set; }

        [DataMember]
        public NoticeRelatedToAcquisitionCUDListDataContract RelatedNotices { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
