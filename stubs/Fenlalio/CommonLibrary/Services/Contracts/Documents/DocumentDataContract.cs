// Stand-in for the maker's framework: a document and its file.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Documents")]
    public class DocumentDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        // The id of the document this one was copied from (a message's attachment copied out of a procedure's documents).
        [DataMember]
        public long? OriginalId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public FileDataContract File { get; set; }

        // The kind of its file (its content type).
        [DataMember]
        public string Type { get; set; }

        // Where its file is kept: the file's id and the storage location's key (the company feedback review zips them).
        [DataMember]
        public string FileId { get; set; }

        [DataMember]
        public string KeyLocation { get; set; }

        // The tags put on it (a reply's document: whether it is hidden from the receipt's attachments, its confidentiality).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CUDListDataContract<DocumentTagDataContract, DocumentTagDataContract> Tags { get; set; }

        // Its signatures (part 024's request contract documents refreshes a document that has some).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CUDListDataContract<SignatureDataContract, SignatureDataContract> Signatures { get; set; }

        // Its unique identifier and its state (part 024's reply envelope copies a document as uploaded when its file is there).
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public DocumentStateDataContract? State { get; set; }

        // ... as wrappers, as part 024's contract notice view zips a reply's documents: the archive's id of its file, its name, its
        // file's original name, and whether it is confidential (a tag of its accepted confidentiality, as part 004's opportunity detail reads it).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper DocUniqueIdentifier => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(FileId);

        public Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper UserFilename => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Name);

        public Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper OriginalFileName => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(File?.Name);

        public Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper IsConfidential => new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(
            Tags?.ExistingEntities?.Items != null && System.Linq.Enumerable.Any(Tags.ExistingEntities.Items, t => t.Name == "AcceptedConfidentiality:False" || t.Name == "AcceptedConfidentiality:True"));

        // The description of the document's classification (part 024's award edit shows its attachments').
        [DataMember]
        public string DocClassificationDesc { get; set; }
    }
}
