// Stand-in for the product's own code: a supplier of a buyer catalogue (its party's id) with the catalogue's lots it supplies, as
// part 024's screens hold it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CatalogSupplierDataModel : MVCEntityModelBase
    {
        public CatalogSupplierDataModel()
        {
            SupplierPartyId = new Int64ValueNode();
            AddChildNode(SupplierPartyId);
            LotsDataSource = new LotModelValueNodeCollectionValueNode();
            AddChildNode(LotsDataSource);
        }

        public Int64ValueNode SupplierPartyId { get; set; }

        public LotModelValueNodeCollectionValueNode LotsDataSource { get; set; }
    }
}
