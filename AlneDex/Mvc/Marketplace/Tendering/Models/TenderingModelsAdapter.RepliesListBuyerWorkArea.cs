// Stand-in for the product's own code: puts the replies of a request, as the init answer of part 024's reply analysis edit gives them,
// into their list.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The replies: added to the given list (a new one when none is given).
        public static NodeBase<RepliesListBuyerWorkAreaQueryResultSetModelValueNode> Transform(
            NodeBase<RepliesListBuyerWorkAreaQueryResultSetModelValueNode> models,
            CustomListDataContract<RepliesListBuyerWorkAreaQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<RepliesListBuyerWorkAreaQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (RepliesListBuyerWorkAreaQueryResultSetDataContract dataContract in dataContracts)
            {
                RepliesListBuyerWorkAreaQueryResultSetModel model = new RepliesListBuyerWorkAreaQueryResultSetModel();
                model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
                model.OriginatorPartyName.Value = dataContract.OriginatorPartyName;
                model.Reference.Value = dataContract.Reference;
                model.StateLabel.Value = dataContract.StateLabel;
                model.TotalValue.Value = dataContract.TotalValue;
                models.AddChildNode(new RepliesListBuyerWorkAreaQueryResultSetModelValueNode(model));
            }
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }
    }
}
