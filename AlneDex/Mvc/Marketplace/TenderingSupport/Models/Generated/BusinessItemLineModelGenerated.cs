// Stand-in for the product's own code: the generated base of a business item line (the member part 024's screens read through it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BusinessItemLineModelGenerated : MVCEntityModelBase
    {
        protected BusinessItemLineModelGenerated()
        {
            ItemType = new ItemLineTypeValueNode();
            AddChildNode(ItemType);
        }

        public ItemLineTypeValueNode ItemType { get; set; }
    }
}
