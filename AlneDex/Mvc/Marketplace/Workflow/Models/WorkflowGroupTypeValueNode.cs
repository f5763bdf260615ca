// Stand-in for the product's own code: a value node holding the type of a group of tasks (a step) of an approval workflow.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Workflow;

    [Serializable]
    public class WorkflowGroupTypeValueNode : EnumValueNodeBase<WorkflowGroupTypeDataContract>
    {
        public WorkflowGroupTypeValueNode()
        {
        }

        public WorkflowGroupTypeValueNode(WorkflowGroupTypeDataContract? value)
            : base(value)
        {
        }
    }
}
