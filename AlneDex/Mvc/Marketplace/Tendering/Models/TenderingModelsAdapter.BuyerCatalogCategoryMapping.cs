// Stand-in for the product's own code: puts the rows of the marketplace search of the buyer catalogues mapped to categories into the
// models of part 024's active framework agreements dialog.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The catalogues found: added to the given list (a new one when none is given).
        public static NodeBase<BuyerCatalogCategoryMappingQueryResultSetModelValueNode> Transform(NodeBase<BuyerCatalogCategoryMappingQueryResultSetModelValueNode> list, CustomListDataContract<BuyerCatalogCategoryMappingQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (BuyerCatalogCategoryMappingQueryResultSetDataContract dc in dcs)
            {
                var model = new BuyerCatalogCategoryMappingQueryResultSetModel();
                model.CatalogReference.Value = dc.CatalogReference;
                model.CatalogTitle.Value = dc.CatalogTitle;
                list.AddChildNode(new BuyerCatalogCategoryMappingQueryResultSetModelValueNode(model));
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }
    }
}
