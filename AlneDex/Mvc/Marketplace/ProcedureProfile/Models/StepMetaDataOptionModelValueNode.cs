// Stand-in for the product's own code: a node of the model tree holding a StepMetaDataOptionModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataOptionModelValueNode : MVCModelValueNodeBase<StepMetaDataOptionModel>
    {
        public StepMetaDataOptionModelValueNode()
        {
        }

        public StepMetaDataOptionModelValueNode(StepMetaDataOptionModel value)
            : base(value)
        {
        }

        // The state the option leads to, read on the node (as the comparative evaluation edit's dialog reads it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode NextDocStateName => Value?.NextDocStateName;

        // The option's name, read on the node (as part 024's award edit reads it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name => Value?.Name;
    }
}
