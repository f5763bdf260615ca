// Plain stand-in of the missing document group edit dialog's model (the documents dialog the reply envelope opens to add or change its
// documents): what its callers take back from it, the documents picked, the data sheet line and document it was opened for, and whether
// it changed a document.
namespace AlneDex.DataSheetManager.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DocumentGroupEditModel : MVCEntityModelBase
    {
        public DocumentGroupEditModel()
        {
            SelectedDocumentDetails = new DocumentGroupDocumentModelValueNodeCollectionValueNode();
            AddChildNode(SelectedDocumentDetails);
            LineId = new Int64ValueNode();
            AddChildNode(LineId);
            DocumentIdToRemove = new Int64ValueNode();
            AddChildNode(DocumentIdToRemove);
            IsChangeDocument = new BooleanValueNode();
            AddChildNode(IsChangeDocument);
        }

        // The documents picked in the dialog.
        public DocumentGroupDocumentModelValueNodeCollectionValueNode SelectedDocumentDetails { get; set; }

        // The data sheet line whose question the documents answer (the questionnaire documents).
        public Int64ValueNode LineId { get; set; }

        // The document the picked ones replace on that line.
        public Int64ValueNode DocumentIdToRemove { get; set; }

        // Whether the dialog was opened to change a document (IsChangeDocument argument).
        public BooleanValueNode IsChangeDocument { get; set; }
    }
}
