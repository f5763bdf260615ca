// Stand-in for the product's own code: puts a procurement contract of the marketplace backend into the model of part 024's contract
// attachments and observations dialog.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public static partial class TenderingModelsAdapter
    {
        // The contract, into the given model (a new one when none is given); its attachments and their ids only when given.
        public static ProcurementContractModel Transform(ProcurementContractModel model, ProcurementContractDataContract dc)
        {
            model = model ?? new ProcurementContractModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.InternalComments.Value = dc.InternalComments;
            model.InternalCommentDate.Value = dc.InternalCommentDate;
            model.InternalCommentsOwnerDispalyName.Value = dc.InternalCommentsOwnerDispalyName;
            model.InternalCommentSupplierName.Value = dc.InternalCommentSupplierName;
            if (dc.ContractAttachments != null)
                model.ContractAttachments.Value = DocumentsModelsAdapter.Transform(new NodeBase<DocumentModelValueNode>(), dc.ContractAttachments);
            if (dc.AttachmentsIds != null)
            {
                model.AttachmentsIds.Value = new NodeBase<Int64ValueNode>();
                foreach (long id in dc.AttachmentsIds)
                    model.AttachmentsIds.Value.AddChildNode(new Int64ValueNode(id));
            }
            return model;
        }
    }
}
