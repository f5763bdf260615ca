// Stand-in for the maker's framework: a stored document: its description, its file in the archive, its owners and
// its signatures; Persist stores a new one (DocumentRepository).
namespace Fenlalio.CommonLibrary.Entities.Documents
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Common;

    [Serializable]
    public class Document : BaseEntity
    {
        private static readonly DocumentRepository repository = new DocumentRepository();

        public static DocumentRepository Repository
        {
            get { return repository; }
        }

        /// <summary>The archive id of the document's content.</summary>
        public string FileId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>The kind of content ("xml", "pdf" ...).</summary>
        public string Type { get; set; }

        /// <summary>Where the archive keeps the content ("File", "Temp" ...).</summary>
        public string KeyLocation { get; set; }

        public DocumentStateEnum State { get; set; }

        public bool IsSigned { get; set; }

        public bool IsEncrypted { get; set; }

        public bool IsCompressed { get; set; }

        public bool HasEmbeddedSignature { get; set; }

        public DateTime UploadedDateTime { get; set; }

        /// <summary>The content's size in bytes.</summary>
        public long Size { get; set; }

        public EntityList<Owner> Owners { get; set; }

        public File File { get; set; }

        public EntityList<Signature> Signatures { get; set; }

        /// <summary>Stores the document, with its file, owners and signatures (a document is stored once: a stored one is not changed).</summary>
        public override void Persist()
        {
            if (!IsNew)
                throw new InvalidOperationException("The document " + Id + " is stored already.");
            Repository.Insert(this);
        }
    }
}
