// Stand-in for the maker's framework: the generated base of the document model (DocumentModel), as the screens name it when they read
// a document's name or description or copy it (the reply envelope item documents' copy, the contract detail view's attestation
// documents, the contract attachments dialog's grid).
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class DocumentModelGenerated : MVCEntityModelBase
    {
        protected DocumentModelGenerated()
        {
            IsSigned = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(IsSigned);
        }

        // The document's name.
        public abstract StringValueNode Name { get; set; }

        // The document's description.
        public abstract StringValueNode Description { get; set; }

        // A copy of the document; markAsNew gives it no id (it is stored as a new document).
        public abstract DocumentModel Clone(bool markAsNew);

        // Whether the document is signed (part 024's award edit's reports).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSigned { get; set; }
    }
}
