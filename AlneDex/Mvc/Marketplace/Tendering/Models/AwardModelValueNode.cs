// Stand-in for the product's own code: a node of the model tree holding a AwardModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AwardModelValueNode : MVCModelValueNodeBase<AwardModel>
    {
        public AwardModelValueNode()
        {
        }

        public AwardModelValueNode(AwardModel value)
            : base(value)
        {
        }
    }
}
