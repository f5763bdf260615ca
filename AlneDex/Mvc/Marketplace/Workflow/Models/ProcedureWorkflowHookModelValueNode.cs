// Stand-in for the product's own code: a node of the model tree holding a ProcedureWorkflowHookModel.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureWorkflowHookModelValueNode : MVCModelValueNodeBase<ProcedureWorkflowHookModel>
    {
        public ProcedureWorkflowHookModelValueNode()
        {
        }

        public ProcedureWorkflowHookModelValueNode(ProcedureWorkflowHookModel value)
            : base(value)
        {
        }
    }
}
