// Stand-in for the product's own code: a node of the model tree holding a RelatedPPIModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RelatedPPIModelValueNode : MVCModelValueNodeBase<RelatedPPIModel>
    {
        public RelatedPPIModelValueNode()
        {
        }

        public RelatedPPIModelValueNode(RelatedPPIModel value)
            : base(value)
        {
        }
    }
}
