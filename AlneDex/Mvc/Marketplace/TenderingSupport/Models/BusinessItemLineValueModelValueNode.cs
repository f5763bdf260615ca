// Stand-in for the product's own code: a node of the model tree holding a BusinessItemLineValueModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessItemLineValueModelValueNode : MVCModelValueNodeBase<BusinessItemLineValueModel>
    {
        public BusinessItemLineValueModelValueNode()
        {
        }

        public BusinessItemLineValueModelValueNode(BusinessItemLineValueModel value)
            : base(value)
        {
        }
    }
}
