// Stand-in for the product's own code: a buyer catalog found, as part 024's buyer catalog selection lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BuyerCatalogSimpleSearchQueryResultSetModel : MVCEntityModelBase
    {
        public BuyerCatalogSimpleSearchQueryResultSetModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            CatalogTitle = new StringValueNode();
            AddChildNode(CatalogTitle);
        }

        public Int64ValueNode Id { get; set; }
        public StringValueNode CatalogTitle { get; set; }
    }
}
