// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AcquisitionRelatedNoticesDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The acquisition related notices on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionRelatedNoticesDataContract : EntityDataContract
    {
        [DataMember]
        public string AcquisitionUniqueIdentifier { get; set; }

        [DataMember]
        public NoticeRelatedToAcquisitionCUDListDataContract RelatedNotices { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
