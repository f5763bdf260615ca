// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.DocumentGroupDocumentDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The document group document on the wire: the archive's document, its detail in the group, its name and description.</summary>
    [Serializable]
    [DataContract]
    public class DocumentGroupDocumentDataContract
    {
        [DataMember]
        public long? DocumentId { get; set; }

        [DataMember]
        public long? DetailId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
