// Stand-in for the product's own code: the generated base of a buyer catalogue, holding the member that part 024's buyer catalogue
// edit reads through this type (its suppliers, the qualified suppliers grid's rows).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class BuyerCatalogModelGenerated : MVCEntityModelBase
    {
        protected BuyerCatalogModelGenerated()
        {
            CatalogSupplierData = new CatalogSupplierDataModelValueNodeCollectionValueNode();
            AddChildNode(CatalogSupplierData);
        }

        public CatalogSupplierDataModelValueNodeCollectionValueNode CatalogSupplierData { get; set; }
    }
}
