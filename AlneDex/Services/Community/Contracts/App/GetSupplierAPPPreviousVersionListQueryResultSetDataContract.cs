// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.GetSupplierAPPPreviousVersionListQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The get supplier app previous version list query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetSupplierAPPPreviousVersionListQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public String APPCreateAuthorName { get; set; }

        [DataMember]
        public DateTime PublishingDate { get; set; }

        [DataMember]
        public Int32 APPVersionNumber { get; set; }

        [DataMember]
        public DateTime APPLastModifyDate { get; set; }

        [DataMember]
        public String NeedsFileId { get; set; }

        [DataMember]
        public String AcquisitionsFileId { get; set; }

        [DataMember]
        public String StrategicPerspective { get; set; }

        [DataMember]
        public String MissionandVision { get; set; }
    }
}
