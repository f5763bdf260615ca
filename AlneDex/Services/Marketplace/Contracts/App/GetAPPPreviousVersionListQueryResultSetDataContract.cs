// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.GetAPPPreviousVersionListQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get app previous version list query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAPPPreviousVersionListQueryResultSetDataContract
    {
        // A previous version's id, number, author, publication date and mission (part 024's plan edit lists them).
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int? APPVersionNumber { get; set; }

        [DataMember]
        public string APPCreateAuthorName { get; set; }

        [DataMember]
        public System.DateTime? PublishingDate { get; set; }

        [DataMember]
        public string MissionandVision { get; set; }
    }
}
