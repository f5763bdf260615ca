// Stand-in for the product's own code: a node of the model tree holding a AwardSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AwardSearchQueryParametersModelValueNode : MVCModelValueNodeBase<AwardSearchQueryParametersModel>
    {
        public AwardSearchQueryParametersModelValueNode()
        {
        }

        public AwardSearchQueryParametersModelValueNode(AwardSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
