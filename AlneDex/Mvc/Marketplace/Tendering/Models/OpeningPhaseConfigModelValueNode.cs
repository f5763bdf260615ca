// Stand-in for the product's own code: a node of the model tree holding a OpeningPhaseConfigModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OpeningPhaseConfigModelValueNode : MVCModelValueNodeBase<OpeningPhaseConfigModel>
    {
        public OpeningPhaseConfigModelValueNode()
        {
        }

        public OpeningPhaseConfigModelValueNode(OpeningPhaseConfigModel value)
            : base(value)
        {
        }
    }
}
