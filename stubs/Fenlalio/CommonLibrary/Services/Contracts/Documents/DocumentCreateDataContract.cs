// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentCreateDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A document to create on the wire: its name, description and type, where the archive keeps its file, and its state.</summary>
    [Serializable]
    [DataContract]
    public class DocumentCreateDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string FileId { get; set; }

        [DataMember]
        public string KeyLocation { get; set; }

        [DataMember]
        public DocumentStateDataContract? State { get; set; }
    }
}
