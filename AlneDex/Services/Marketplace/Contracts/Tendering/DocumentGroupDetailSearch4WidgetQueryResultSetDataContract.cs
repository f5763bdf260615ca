// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.DocumentGroupDetailSearch4WidgetQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The document group detail search4 widget query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DocumentGroupDetailSearch4WidgetQueryResultSetDataContract
    {
        [DataMember]
        public long? DocumentGroupDetailId { get; set; }

        [DataMember]
        public long? DocumentId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        public int? UseCount { get; set; }

        // The document's description.
        [DataMember]
        public string Description { get; set; }
    }
}
