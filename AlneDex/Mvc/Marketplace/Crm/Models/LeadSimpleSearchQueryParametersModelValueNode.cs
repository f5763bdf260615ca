// Stand-in for the product's own code: a node of the model tree holding a LeadSimpleSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Crm.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LeadSimpleSearchQueryParametersModelValueNode : MVCModelValueNodeBase<LeadSimpleSearchQueryParametersModel>
    {
        public LeadSimpleSearchQueryParametersModelValueNode()
        {
        }

        public LeadSimpleSearchQueryParametersModelValueNode(LeadSimpleSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
