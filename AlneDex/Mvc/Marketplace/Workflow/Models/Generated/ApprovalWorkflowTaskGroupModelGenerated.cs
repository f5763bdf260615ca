// Stand-in for the product's own generated code: the generated base of a group of tasks (a step) of a marketplace approval
// workflow, with the members part 024's workflow view reads through it (its order, type, the approvals it needs and its tasks).
namespace AlneDex.Mvc.Marketplace.Workflow.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ApprovalWorkflowTaskGroupModelGenerated : MVCEntityModelBase
    {
        protected ApprovalWorkflowTaskGroupModelGenerated()
        {
            AddChildNode(Tasks = new ApprovalWorkflowTaskModelValueNodeCollectionValueNode());
            AddChildNode(Order = new Int32ValueNode());
            AddChildNode(Type = new WorkflowGroupTypeValueNode());
            AddChildNode(ApprovalsRequiredForSuccess = new Int32ValueNode());
        }

        public ApprovalWorkflowTaskModelValueNodeCollectionValueNode Tasks { get; set; }

        public Int32ValueNode Order { get; set; }

        public WorkflowGroupTypeValueNode Type { get; set; }

        public Int32ValueNode ApprovalsRequiredForSuccess { get; set; }
    }
}
