// Stand-in for the product's own code: puts the rows of the marketplace query of an evaluation sheet of a request into the models of part 024's buyer work area
// grids.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per data contract, added to the given list (a new list when none is given).
        public static NodeBase<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> Transform(NodeBase<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> list, CustomListDataContract<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode(Transform((GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel)null, dc)));
            return list;
        }

        // A row, into the given model (a new one when none is given).
        public static GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel Transform(GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel model, GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract dc)
        {
            model = model ?? new GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Reference.Value = dc.Reference;
            model.Name.Value = dc.Name;
            model.BaseState.Value = dc.BaseState;
            model.CreateDate.Value = dc.CreateDate;
            model.ApprovedDate.Value = dc.ApprovedDate;
            model.StateLabel.Value = dc.StateLabel;
            return model;
        }
    }
}
