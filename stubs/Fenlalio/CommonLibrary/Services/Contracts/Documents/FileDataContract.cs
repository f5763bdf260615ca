// Stand-in for the maker's framework: an archived file of a document.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Documents")]
    public class FileDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string FileId { get; set; }

        [DataMember]
        public string Storage { get; set; }

        // The file's original name.
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Hash { get; set; }

        [DataMember]
        public string HashSha1 { get; set; }

        [DataMember]
        public long Size { get; set; }

        [DataMember]
        public FileStateDataContract State { get; set; }
    }
}
