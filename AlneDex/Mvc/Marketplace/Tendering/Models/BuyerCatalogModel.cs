// Stand-in for the product's own code: the model of a buyer catalogue, as part 024's screens hold it. It carries the members its
// callers read.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BuyerCatalogModel : MVCEntityModelBase
    {
        public BuyerCatalogModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
        }

        public Int64ValueNode Id { get; set; }
    }
}
