// Stand-in for the product's own code: a node of the model tree holding a StepMetaDataActionModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataActionModelValueNode : MVCModelValueNodeBase<StepMetaDataActionModel>
    {
        public StepMetaDataActionModelValueNode()
        {
        }

        public StepMetaDataActionModelValueNode(StepMetaDataActionModel value)
            : base(value)
        {
        }

        // The held action's next document state (none while the node holds no action): the task alerts dialogs look an action up by it
        // through the node.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode NextDocStateName
        {
            get { return Value == null ? null : Value.NextDocStateName; }
        }
    }
}
