// Stand-in for the product's own code: the generated base of a marketplace contract document (a document of a procedure request's
// contract documents, part 024's request contract documents screen): the document it holds and the flags the screen shows.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ContractDocumentModelGenerated : MVCEntityModelBase
    {
        protected ContractDocumentModelGenerated()
        {
            AddChildNode(DocumentId = new Int64ValueNode());
            AddChildNode(OriginalDocumentId = new Int64ValueNode());
            AddChildNode(DocumentName = new StringValueNode());
            AddChildNode(DocumentDescription = new StringValueNode());
            AddChildNode(DocumentFileId = new StringValueNode());
            AddChildNode(DocClassificationUI = new StringValueNode());
            AddChildNode(DocClassificationDesc = new StringValueNode());
            AddChildNode(IsPublic = new BooleanValueNode());
            AddChildNode(IsPaid = new BooleanValueNode());
            AddChildNode(AddedOnAmendment = new BooleanValueNode());
            AddChildNode(ChangedOnAmendment = new BooleanValueNode());
            AddChildNode(CancelledOnAmendment = new BooleanValueNode());
            AddChildNode(Signatures = new Int32ValueNode());
            AddChildNode(OriginalDocumentAux = new DocumentModelValueNode());
        }

        public Int64ValueNode DocumentId { get; set; }

        public Int64ValueNode OriginalDocumentId { get; set; }

        public StringValueNode DocumentName { get; set; }

        public StringValueNode DocumentDescription { get; set; }

        public StringValueNode DocumentFileId { get; set; }

        public StringValueNode DocClassificationUI { get; set; }

        public StringValueNode DocClassificationDesc { get; set; }

        public BooleanValueNode IsPublic { get; set; }

        public BooleanValueNode IsPaid { get; set; }

        public BooleanValueNode AddedOnAmendment { get; set; }

        public BooleanValueNode ChangedOnAmendment { get; set; }

        public BooleanValueNode CancelledOnAmendment { get; set; }

        // The number of signatures of the document.
        public Int32ValueNode Signatures { get; set; }

        // The document itself (name, description, file, signatures), from the documents service.
        public DocumentModelValueNode OriginalDocumentAux { get; set; }
    }
}
