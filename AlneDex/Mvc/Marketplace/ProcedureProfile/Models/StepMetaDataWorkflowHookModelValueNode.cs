// Stand-in for the product's own code: a node of the model tree holding a StepMetaDataWorkflowHookModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataWorkflowHookModelValueNode : MVCModelValueNodeBase<StepMetaDataWorkflowHookModel>
    {
        public StepMetaDataWorkflowHookModelValueNode()
        {
        }

        public StepMetaDataWorkflowHookModelValueNode(StepMetaDataWorkflowHookModel value)
            : base(value)
        {
        }
    }
}
