// Stand-in for the product's own code: a node of the model tree holding a ApprovalWorkflowTaskModel.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ApprovalWorkflowTaskModelValueNode : MVCModelValueNodeBase<ApprovalWorkflowTaskModel>
    {
        public ApprovalWorkflowTaskModelValueNode()
        {
        }

        public ApprovalWorkflowTaskModelValueNode(ApprovalWorkflowTaskModel value)
            : base(value)
        {
        }
    }
}
