// Stand-in for the product's own code: a node of the model tree holding a PriceListRequirementModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PriceListRequirementModelValueNode : MVCEntityModelValueNodeBase<PriceListRequirementModel>
    {
        public PriceListRequirementModelValueNode()
        {
        }

        public PriceListRequirementModelValueNode(PriceListRequirementModel value)
            : base(value)
        {
        }
    }
}
