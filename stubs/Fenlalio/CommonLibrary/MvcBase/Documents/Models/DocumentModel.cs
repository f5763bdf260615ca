// Stand-in for the maker's framework: a document (a file) a screen's model holds: its name, whether it is signed and its signatures.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DocumentModel : Generated.DocumentModelGenerated
    {
        public DocumentModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(IsSigned = new BooleanValueNode());
            AddChildNode(Signatures = new SignatureModelValueNodeCollectionValueNode());
            AddChildNode(FileId = new StringValueNode());
            AddChildNode(SaveToCompanyDocs = new BooleanValueNode());
            AddChildNode(Owners = new Common.Models.OwnerModelValueNodeCollectionValueNode());
            AddChildNode(KeyLocation = new StringValueNode());
            AddChildNode(IsConfidential = new BooleanValueNode());
            AddChildNode(EnvelopeDocumentsId = new Int64ValueNode());
            AddChildNode(Tags = new Fenlalio.CommonLibrary.MvcLib.Tags.Models.TagModelValueNodeCollectionValueNode());
            AddChildNode(Type = new StringValueNode());
            AddChildNode(OriginalId = new Int64ValueNode());
            AddChildNode(Size = new Int64ValueNode());
            AddChildNode(UploadedDateTime = new DateTimeValueNode());
            AddChildNode(State = new DocumentStateValueNode());
            AddChildNode(OrderNumber = new StringValueNode());
            AddChildNode(SubmissionAlsoInPaper = new BooleanValueNode());
            AddChildNode(DocClassificationUI = new StringValueNode());
            AddChildNode(DivisionId = new Int64ValueNode());
            AddChildNode(RequestedConfidentiality = new BooleanValueNode());
            AddChildNode(InboxEnvelopeId = new Int64ValueNode());
            AddChildNode(AdditionalInformation = new StringValueNode());
            AddChildNode(IsEncrypted = new BooleanValueNode());
            AddChildNode(IsCompressed = new BooleanValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            DocClassificationDesc = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(DocClassificationDesc);
        }

        // The document's unique identifier (part 024's reply envelope logs the removal of a document under it).
        public StringValueNode UniqueIdentifier { get; set; }

        // Whether the document's content is ciphered or compressed (part 024's procedure reply edit stores its questionnaire's print
        // as neither).
        public BooleanValueNode IsEncrypted { get; set; }

        public BooleanValueNode IsCompressed { get; set; }

        // A reply's document as part 024's reply analysis edit lists it: the division (lot) it answers, whether the supplier asked
        // for it to be kept confidential, the envelope of the buyer's inbox it came in, and the supplier's additional information.
        public Int64ValueNode DivisionId { get; set; }

        public BooleanValueNode RequestedConfidentiality { get; set; }

        public Int64ValueNode InboxEnvelopeId { get; set; }

        public StringValueNode AdditionalInformation { get; set; }

        // When the file was uploaded (a report's document in part 024's bids assessment report grid).
        public DateTimeValueNode UploadedDateTime { get; set; }

        // The document's number in its list, and whether it is also submitted on paper (part 024's ride display's attachments).
        public StringValueNode OrderNumber { get; set; }

        public BooleanValueNode SubmissionAlsoInPaper { get; set; }

        // The unique identifier of the document's classification (part 024's request contract documents).
        public StringValueNode DocClassificationUI { get; set; }

        // The content's size in bytes (a document made by DocHelper.CreateDocument carries it until it is stored).
        public Int64ValueNode Size { get; set; }

        // The id of the document this one was copied from (a message's attachment copied out of a procedure's documents).
        public Int64ValueNode OriginalId { get; set; }

        // The kind of the file (its content type, e.g. application/pdf), as the company feedback review checks its documents.
        public StringValueNode Type { get; set; }

        // A confidential document is not handed out with the others (a reply's documents downloaded at once).
        public BooleanValueNode IsConfidential { get; set; }

        // The id of the envelope of a reply the document was submitted in.
        public Int64ValueNode EnvelopeDocumentsId { get; set; }

        // The tags the document carries (e.g. one telling that a buyer added it from a message).
        public Fenlalio.CommonLibrary.MvcLib.Tags.Models.TagModelValueNodeCollectionValueNode Tags { get; set; }

        // Where the archive keeps the file (its location key).
        public StringValueNode KeyLocation { get; set; }

        // The archive's id of the file (its hash name).
        public StringValueNode FileId { get; set; }

        // The uploader's choice to keep the document among the company's documents too.
        public BooleanValueNode SaveToCompanyDocs { get; set; }

        // The document's file (where the archive stores it).
        public FileModelValueNode File { get; set; } = new FileModelValueNode();

        // Who the document belongs to (an award, a request, a company ...).
        public Common.Models.OwnerModelValueNodeCollectionValueNode Owners { get; set; }

        // A copy with its own list of the same owners; markAsNew gives it no id (it is stored as a new document).
        public override DocumentModel Clone(bool markAsNew)
        {
            DocumentModel clone = new DocumentModel();
            if (!markAsNew)
                clone.Id.Value = Id.Value;
            clone.Name.Value = Name.Value;
            clone.IsSigned.Value = IsSigned.Value;
            clone.FileId.Value = FileId.Value;
            clone.Type.Value = Type.Value;
            clone.SaveToCompanyDocs.Value = SaveToCompanyDocs.Value;
            foreach (Common.Models.OwnerModelValueNode owner in Owners.Value)
                clone.Owners.Value.AddChildNode(new Common.Models.OwnerModelValueNode(owner.Value));
            return clone;
        }

        // Stores a document not stored yet (DocHelper.PersistDocument), which gives it the id its callers read next (part 024's award
        // edit adds an uploaded file's copy to the award's attachments by it); a stored one is marked as any entity.
        public override void Persist()
        {
            if (IsNew)
                Helpers.DocHelper.PersistDocument(this);
            else
                base.Persist();
        }

        // The stored document with the id (its name, file and whether it is signed), or null when none has it.
        public static DocumentModel GetById(long id)
        {
            Fenlalio.CommonLibrary.Entities.Documents.Document document;
            using (new Fenlalio.CommonLibrary.Entities.RepositoryContext())
                document = Fenlalio.CommonLibrary.Entities.Documents.Document.Repository.GetById(id);
            if (document == null)
                return null;
            DocumentModel model = new DocumentModel();
            model.Id.Value = document.Id;
            model.Name.Value = document.Name;
            model.FileId.Value = document.FileId;
            model.IsSigned.Value = document.IsSigned;
            return model;
        }

        public override StringValueNode Name { get; set; }

        public override StringValueNode Description { get; set; }

        public BooleanValueNode IsSigned { get; set; }

        public SignatureModelValueNodeCollectionValueNode Signatures { get; set; }

        // The document's state (uploaded, active, revoked: part 004's contract detail view shows a revoked one's state beside it).
        public DocumentStateValueNode State { get; set; }

        // The description of the document's classification (part 024's award edit shows its attachments').
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocClassificationDesc { get; set; }
    }
}
