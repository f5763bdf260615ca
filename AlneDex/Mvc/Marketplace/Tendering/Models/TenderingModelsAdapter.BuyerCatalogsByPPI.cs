// Stand-in for the product's own code: puts the rows of the marketplace query of a procedure's buyer catalogues into the models of
// part 024's buyer work area grids.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per data contract, added to the given list (a new list when none is given).
        public static NodeBase<BuyerCatalogByPPIQueryResultSetModelValueNode> Transform(NodeBase<BuyerCatalogByPPIQueryResultSetModelValueNode> list, CustomListDataContract<BuyerCatalogByPPIQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<BuyerCatalogByPPIQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (BuyerCatalogByPPIQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new BuyerCatalogByPPIQueryResultSetModelValueNode(Transform((BuyerCatalogByPPIQueryResultSetModel)null, dc)));
            return list;
        }

        // A row, into the given model (a new one when none is given).
        public static BuyerCatalogByPPIQueryResultSetModel Transform(BuyerCatalogByPPIQueryResultSetModel model, BuyerCatalogByPPIQueryResultSetDataContract dc)
        {
            model = model ?? new BuyerCatalogByPPIQueryResultSetModel();
            if (dc == null)
                return model;
            model.Reference.Value = dc.Reference;
            model.CatalogTitle.Value = dc.CatalogTitle;
            model.StartDate.Value = dc.StartDate;
            model.ActivationState.Value = dc.ActivationState;
            return model;
        }
    }
}
