// Stand-in for the product's own code: a node of the model tree holding a InternalCommentsModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InternalCommentsModelValueNode : MVCModelValueNodeBase<InternalCommentsModel>
    {
        public InternalCommentsModelValueNode()
        {
        }

        public InternalCommentsModelValueNode(InternalCommentsModel value)
            : base(value)
        {
        }
    }
}
