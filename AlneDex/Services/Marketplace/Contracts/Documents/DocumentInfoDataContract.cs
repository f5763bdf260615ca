// Stand-in for the product's own contracts (no part ships them): what the documents service answers of a document: its information
// (none when it has none).
namespace AlneDex.Services.Marketplace.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class DocumentInfoDataContract
    {
        [DataMember]
        public DocumentInformationDataContract Information { get; set; }
    }
}
