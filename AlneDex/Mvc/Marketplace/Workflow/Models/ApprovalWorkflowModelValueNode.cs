// Stand-in for the product's own code: a node of the model tree holding a ApprovalWorkflowModel.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ApprovalWorkflowModelValueNode : MVCModelValueNodeBase<ApprovalWorkflowModel>
    {
        public ApprovalWorkflowModelValueNode()
        {
        }

        public ApprovalWorkflowModelValueNode(ApprovalWorkflowModel value)
            : base(value)
        {
        }
    }
}
