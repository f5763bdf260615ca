// Stand-in for the product's own code: a node of the model tree holding a PriceListRequirementOptionsListModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PriceListRequirementOptionsListModelValueNode : MVCEntityModelValueNodeBase<PriceListRequirementOptionsListModel>
    {
        public PriceListRequirementOptionsListModelValueNode()
        {
        }

        public PriceListRequirementOptionsListModelValueNode(PriceListRequirementOptionsListModel value)
            : base(value)
        {
        }
    }
}
