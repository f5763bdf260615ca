// Stand-in for the product's own code: puts the rows of the marketplace query GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSet into the models of part 024's buyer dossier
// workspace grids.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class EauctionsModelsAdapter
    {
        // A row per data contract, added to the given list (a new list when none is given).
        public static NodeBase<GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> Transform(NodeBase<GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> list, CustomListDataContract<GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode(Transform((GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel)null, dc)));
            return list;
        }

        // A row, into the given model (a new one when none is given).
        public static GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel Transform(GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel model, GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract dc)
        {
            model = model ?? new GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Market.Value = dc.Market;
            model.ExternalId.Value = dc.ExternalId;
            model.EAuctionCreatedDate.Value = dc.EAuctionCreatedDate;
            model.EAuctionStartDate.Value = dc.EAuctionStartDate;
            model.EAuctionEndDate.Value = dc.EAuctionEndDate;
            model.BaseState.Value = dc.BaseState;
            model.StateLabel.Value = dc.StateLabel;
            model.EAuctionState.Value = dc.EAuctionState;
            model.EAuctionStateLabel.Value = dc.EAuctionStateLabel;
            model.Reference.Value = dc.Reference;
            return model;
        }
    }
}
