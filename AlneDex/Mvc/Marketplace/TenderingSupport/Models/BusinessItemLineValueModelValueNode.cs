// Stand-in for the product's own code: a node of the model tree holding a BusinessItemLineValueModel; its key read through the node
// (part 024's business item line map finds a line's value by it so).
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

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Key => Value?.Key;
    }
}
