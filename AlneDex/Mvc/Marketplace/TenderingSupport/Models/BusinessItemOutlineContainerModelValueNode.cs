// Stand-in for the product's own code: a node of the model tree holding a BusinessItemOutlineContainerModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessItemOutlineContainerModelValueNode : MVCModelValueNodeBase<BusinessItemOutlineContainerModel>
    {
        public BusinessItemOutlineContainerModelValueNode()
        {
        }

        public BusinessItemOutlineContainerModelValueNode(BusinessItemOutlineContainerModel value)
            : base(value)
        {
        }
    }
}
