// Stand-in for the product's own code: puts a buyer catalogue's supplier (data contract) into its model (part 024's qualified
// supplier's details).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // A catalogue's supplier: its party, lots and lots' ids into the given model (a new one when none is given).
        public static CatalogSupplierDataModel Transform(CatalogSupplierDataModel model, CatalogSupplierDataDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new CatalogSupplierDataModel();
            model.SupplierPartyId.Value = dataContract.SupplierPartyId;
            model.LotsDataSource.Value = Transform(null as NodeBase<LotModelValueNode>, dataContract.LotsDataSource);
            model.LotsIds.Value = new NodeBase<Int64ValueNode>();
            if (dataContract.LotsIds != null)
            {
                foreach (long lotId in dataContract.LotsIds)
                    model.LotsIds.Value.AddChildNode(new Int64ValueNode(lotId));
            }
            return model;
        }
    }
}
