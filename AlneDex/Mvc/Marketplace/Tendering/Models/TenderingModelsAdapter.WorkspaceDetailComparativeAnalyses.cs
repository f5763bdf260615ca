// Stand-in for the product's own code: puts the rows of the marketplace query of a comparative analysis of a request into the models of part 024's buyer work area
// grids.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per data contract, added to the given list (a new list when none is given).
        public static NodeBase<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> Transform(NodeBase<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> list, CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode(Transform((GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel)null, dc)));
            return list;
        }

        // A row, into the given model (a new one when none is given).
        public static GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel Transform(GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel model, GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract dc)
        {
            model = model ?? new GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Reference.Value = dc.Reference;
            model.Name.Value = dc.Name;
            model.State.Value = dc.State;
            model.StateLabel.Value = dc.StateLabel;
            model.AwardValue.Value = dc.AwardValue;
            model.CreateDate.Value = dc.CreateDate;
            model.ApprovedDate.Value = dc.ApprovedDate;
            return model;
        }
    }
}
