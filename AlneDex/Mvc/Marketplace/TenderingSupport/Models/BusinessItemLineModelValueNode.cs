// Stand-in for the product's own code: a node of the model tree holding a BusinessItemLineModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessItemLineModelValueNode : MVCModelValueNodeBase<BusinessItemLineModel>
    {
        public BusinessItemLineModelValueNode()
        {
        }

        public BusinessItemLineModelValueNode(BusinessItemLineModel value)
            : base(value)
        {
        }
    }
}
