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
            CreatedOnAnalysis = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(CreatedOnAnalysis);
        }

        public ItemLineTypeValueNode ItemType { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CreatedOnAnalysis { get; set; }
    }
}
