// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The document update on the wire: a stored document, where the archive keeps its file, and the envelope of a reply it came in.</summary>
    [Serializable]
    [DataContract]
    public class DocumentUpdateDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FileId { get; set; }

        [DataMember]
        public string KeyLocation { get; set; }

        [DataMember]
        public bool IsConfidential { get; set; }

        [DataMember]
        public long? EnvelopeDocumentsId { get; set; }

        [DataMember]
        public FileDataContract File { get; set; }

        // The tags put on it (part 024's contract notice view leaves a reply's document hidden from the receipt's attachments out of its zip).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CUDListDataContract<TagUpdateDataContract, TagUpdateDataContract> Tags { get; set; }
    }
}
