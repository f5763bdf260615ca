// Stand-in for the product's own code: the model of the approval workflow edit (the workflow edited and the procedure team's hook it is
// edited for), as part 024's procedure profile team edit reads it back when the workflow is made or changed.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ApprovalWorkflowEditModel : MVCInstanceModelBase
    {
        public ApprovalWorkflowEditModel()
        {
            AddChildNode(CurrentWorkflow = new ApprovalWorkflowModelValueNode());
            AddChildNode(ProcedureWorkflowHook = new ProcedureWorkflowHookModelValueNode());
        }

        public ApprovalWorkflowModelValueNode CurrentWorkflow { get; set; }

        public ProcedureWorkflowHookModelValueNode ProcedureWorkflowHook { get; set; }
    }
}
