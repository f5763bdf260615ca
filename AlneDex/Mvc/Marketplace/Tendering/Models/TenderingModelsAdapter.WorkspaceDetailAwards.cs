// Stand-in for the product's own code: puts the rows of the marketplace query of an award of a request into the models of part 024's buyer work area
// grids.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per data contract, added to the given list (a new list when none is given).
        public static NodeBase<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> Transform(NodeBase<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> list, CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode(Transform((GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel)null, dc)));
            return list;
        }

        // A row, into the given model (a new one when none is given).
        public static GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel Transform(GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel model, GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract dc)
        {
            model = model ?? new GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.StateLabel.Value = dc.StateLabel;
            model.BaseState.Value = dc.BaseState;
            model.AwardTotalPrice.Value = dc.AwardTotalPrice;
            model.CreateDate.Value = dc.CreateDate;
            model.ApprovedDate.Value = dc.ApprovedDate;
            model.ConfirmationDate.Value = dc.ConfirmationDate;
            return model;
        }
    }
}
