// Stand-in for the product's own code: a node of the model tree holding a ObjectionDecisionModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ObjectionDecisionModelValueNode : MVCModelValueNodeBase<ObjectionDecisionModel>
    {
        public ObjectionDecisionModelValueNode()
        {
        }

        public ObjectionDecisionModelValueNode(ObjectionDecisionModel value)
            : base(value)
        {
        }
    }
}
