// Stand-in for the product's own code: a node of the model tree holding a ApprovalWorkflowTaskGroupModel.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ApprovalWorkflowTaskGroupModelValueNode : MVCModelValueNodeBase<ApprovalWorkflowTaskGroupModel>
    {
        public ApprovalWorkflowTaskGroupModelValueNode()
        {
        }

        public ApprovalWorkflowTaskGroupModelValueNode(ApprovalWorkflowTaskGroupModel value)
            : base(value)
        {
        }
    }
}
