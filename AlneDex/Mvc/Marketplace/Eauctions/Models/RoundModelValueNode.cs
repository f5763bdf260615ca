// Stand-in for the product's own code: a node of the model tree holding a RoundModel.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RoundModelValueNode : MVCModelValueNodeBase<RoundModel>
    {
        public RoundModelValueNode()
        {
        }

        public RoundModelValueNode(RoundModel value)
            : base(value)
        {
        }
    }
}
