// Stand-in for the product's own code: the generated base of the model below (WarrantyDocumentModel), which part 024's procedure edit casts to;
// it holds the model's members.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class WarrantyDocumentModelGenerated : MVCEntityModelBase
    {
        protected WarrantyDocumentModelGenerated()
        {
            AddChildNode(DocClassificationDesc = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(DocClassificationUI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(DocumentDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(DocumentFileId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(DocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode());
            AddChildNode(DocumentName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(OriginalDocumentAux = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode());
            AddChildNode(OriginalDocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode());
            AddChildNode(WarrantyDocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode());
            AddChildNode(IsFromRequest = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AddedOnAmendment = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ChangedOnAmendment = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(CancelledOnAmendment = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
        }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocClassificationDesc { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocClassificationUI { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentDescription { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentFileId { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DocumentId { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentName { get; set; }

        public Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode OriginalDocumentAux { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode OriginalDocumentId { get; set; }

        // Members part 024's procedure edit reads, typed as it uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode WarrantyDocumentId { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsFromRequest { get; set; }

        // Whether the current amendment added, changed or removed (cancelled) the document (part 024's request settings dialog of an
        // amendment marks its grid's rows so, and undoes a removal).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AddedOnAmendment { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ChangedOnAmendment { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CancelledOnAmendment { get; set; }
    }
}
