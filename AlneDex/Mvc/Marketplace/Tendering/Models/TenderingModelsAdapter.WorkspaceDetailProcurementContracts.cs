// Stand-in for the product's own code: puts the rows of the marketplace query GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSet into the models of part 024's buyer dossier
// workspace grids.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per data contract, added to the given list (a new list when none is given).
        public static NodeBase<GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> Transform(NodeBase<GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> list, CustomListDataContract<GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode(Transform((GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel)null, dc)));
            return list;
        }

        // A row, into the given model (a new one when none is given).
        public static GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel Transform(GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel model, GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract dc)
        {
            model = model ?? new GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel();
            if (dc == null)
                return model;
            model.BaseState.Value = dc.BaseState;
            model.StateLabel.Value = dc.StateLabel;
            model.ContractValue.Value = dc.ContractValue;
            model.ApprovalDate.Value = dc.ApprovalDate;
            model.ConfirmationDate.Value = dc.ConfirmationDate;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.AwardUniqueIdentifier.Value = dc.AwardUniqueIdentifier;
            model.Reference.Value = dc.Reference;
            model.CompanyName.Value = dc.CompanyName;
            model.WasCeded.Value = dc.WasCeded;
            return model;
        }
    }
}
