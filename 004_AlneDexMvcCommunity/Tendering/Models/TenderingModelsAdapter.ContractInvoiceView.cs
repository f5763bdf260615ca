// The part's own code, for the contract invoice view: the Tendering models adapter's transforms of its init's approval states (a list
// of the enum) and of an invoice's spreadsheets (their CUD list) to the model's nodes. The pieces
// TenderingModelsAdapter.TransformWarrantyPurposeTypeValueNode.cs and
// .TransformToCUDListAdmissionCriteriaModelValueNodeCollectionValueNode.cs hold them among transforms of other screens' models that
// are not in the build (delivery conditions, billing address options, access methods, admission criteria ...), so those pieces stay
// out and these two are here: a non-empty list gives a new list of its values; a CUD list gives the nodes of its new and existing
// spreadsheets (through the pieces TenderingModelsAdapter.TransformSpreadsheetCreateDataContract.cs and
// .TransformSpreadsheetUpdateDataContract.cs).
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static NodeBase<InvoiceApprovalStateValueNode> Transform(NodeBase<InvoiceApprovalStateValueNode> list, CustomListDataContract<InvoiceApprovalStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<InvoiceApprovalStateValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<InvoiceApprovalStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (InvoiceApprovalStateDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new InvoiceApprovalStateValueNode(enumDc));
                }
            }
            return list;
        }

        public static NodeBase<SpreadsheetModelValueNode> Transform(NodeBase<SpreadsheetModelValueNode> list, SpreadsheetCUDListDataContract dc)
        {
            return ModelsAdapterHelper
                .TransformLists<SpreadsheetCUDListDataContract, SpreadsheetCreateDataContract, SpreadsheetUpdateDataContract, SpreadsheetModelValueNode, SpreadsheetModel>
                (dc, list, new NodeBase<SpreadsheetModelValueNode>(), Transform, Transform);
        }
    }
}
