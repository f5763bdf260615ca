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

        // The held option's next document state (none while the node holds no option): the task alerts dialogs look an option up by it
        // through the node.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode NextDocStateName
        {
            get { return Value == null ? null : Value.NextDocStateName; }
        }
    }
}
