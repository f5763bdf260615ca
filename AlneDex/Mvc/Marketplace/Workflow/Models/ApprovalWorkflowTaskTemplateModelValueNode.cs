// Stand-in for the product's own code: a node of the model tree holding an ApprovalWorkflowTaskTemplateModel.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ApprovalWorkflowTaskTemplateModelValueNode : MVCModelValueNodeBase<ApprovalWorkflowTaskTemplateModel>
    {
        public ApprovalWorkflowTaskTemplateModelValueNode()
        {
        }

        public ApprovalWorkflowTaskTemplateModelValueNode(ApprovalWorkflowTaskTemplateModel value)
            : base(value)
        {
        }
    }
}
