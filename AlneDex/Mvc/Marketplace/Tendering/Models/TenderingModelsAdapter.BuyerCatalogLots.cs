// Stand-in for the product's own code: puts the lots of a buyer catalog, as the marketplace tendering service gives them, into the
// models of part 024's buyer catalog lots selection.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The lots of a buyer catalog: added to the given list (a new one when none is given).
        public static NodeBase<GetAllBuyerCatalogLotsQueryResultSetModelValueNode> Transform(
            NodeBase<GetAllBuyerCatalogLotsQueryResultSetModelValueNode> models,
            CustomListDataContract<GetAllBuyerCatalogLotsQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<GetAllBuyerCatalogLotsQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GetAllBuyerCatalogLotsQueryResultSetDataContract dataContract in dataContracts)
            {
                GetAllBuyerCatalogLotsQueryResultSetModel model = new GetAllBuyerCatalogLotsQueryResultSetModel();
                model.LotIdentifier.Value = dataContract.LotIdentifier;
                model.Name.Value = dataContract.Name;
                model.Description.Value = dataContract.Description;
                models.AddChildNode(new GetAllBuyerCatalogLotsQueryResultSetModelValueNode(model));
            }
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The lots of a buyer catalog that a request may still take: added to the given list (a new one when none is given).
        public static NodeBase<GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode> Transform(
            NodeBase<GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode> models,
            CustomListDataContract<GetAvailableBuyerCatalogLotsByRequestQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GetAvailableBuyerCatalogLotsByRequestQueryResultSetDataContract dataContract in dataContracts)
            {
                GetAvailableBuyerCatalogLotsByRequestQueryResultSetModel model = new GetAvailableBuyerCatalogLotsByRequestQueryResultSetModel();
                model.LotIdentifier.Value = dataContract.LotIdentifier;
                model.Name.Value = dataContract.Name;
                model.Description.Value = dataContract.Description;
                models.AddChildNode(new GetAvailableBuyerCatalogLotsByRequestQueryResultSetModelValueNode(model));
            }
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }
    }
}
