// Stand-in for the product's own code: a node of the model tree holding a OpeningPhaseModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OpeningPhaseModelValueNode : MVCModelValueNodeBase<OpeningPhaseModel>
    {
        public OpeningPhaseModelValueNode()
        {
        }

        public OpeningPhaseModelValueNode(OpeningPhaseModel value)
            : base(value)
        {
        }
    }
}
