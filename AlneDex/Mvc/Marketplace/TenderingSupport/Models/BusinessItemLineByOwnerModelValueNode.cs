// Stand-in for the product's own code: a node of the model tree holding a BusinessItemLineByOwnerModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessItemLineByOwnerModelValueNode : MVCModelValueNodeBase<BusinessItemLineByOwnerModel>
    {
        public BusinessItemLineByOwnerModelValueNode()
        {
        }

        public BusinessItemLineByOwnerModelValueNode(BusinessItemLineByOwnerModel value)
            : base(value)
        {
        }
    }
}
