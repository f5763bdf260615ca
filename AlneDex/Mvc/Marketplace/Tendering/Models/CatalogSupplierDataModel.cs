// Stand-in for the product's own code: a supplier of a buyer catalogue (its party's id) with the catalogue's lots it supplies, as
// part 024's screens hold it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class CatalogSupplierDataModel : Generated.CatalogSupplierDataModelGenerated
    {
        public CatalogSupplierDataModel()
        {
            SupplierPartyId = new Int64ValueNode();
            AddChildNode(SupplierPartyId);
            LotsIds = new Int64ValueNodeCollection();
            AddChildNode(LotsIds);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
        }

        // The supplier's company name (part 024's buyer catalogue edit's price list supplier select shows it).
        public StringValueNode CompanyName { get; set; }

        public Int64ValueNode SupplierPartyId { get; set; }

        // The ids of the catalogue's lots the supplier supplies.
        public Int64ValueNodeCollection LotsIds { get; set; }

        // The supplier the marketplace Tendering service holds under the id (null when it holds none).
        public static CatalogSupplierDataModel GetById(long id)
        {
            using (var client = new TenderingServiceClient())
            {
                var response = client.CatalogSupplierDataGetById(new CatalogSupplierDataGetByIdRequestMessage(UserContext.CurrentUserContext) { Id = id });
                return response.QueryResult == null ? null : TenderingModelsAdapter.Transform((CatalogSupplierDataModel)null, response.QueryResult);
            }
        }
    }
}
