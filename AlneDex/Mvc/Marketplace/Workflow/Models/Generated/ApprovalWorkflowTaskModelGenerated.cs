// Stand-in for the product's own generated code: the generated base of a task of a marketplace approval workflow, with the members
// part 024's workflow view reads through it (its template, whether it is done and whether its approval is enough).
namespace AlneDex.Mvc.Marketplace.Workflow.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ApprovalWorkflowTaskModelGenerated : MVCEntityModelBase
    {
        protected ApprovalWorkflowTaskModelGenerated()
        {
            AddChildNode(Template = new UserTaskTemplateModelValueNode());
            AddChildNode(TaskExecuted = new BooleanValueNode());
            AddChildNode(IsEnoughtForApproval = new BooleanValueNode());
            AddChildNode(TaskChanged = new BooleanValueNode());
        }

        // Whether the task was changed on the screen (its owner chosen), so that its save sends it.
        public BooleanValueNode TaskChanged { get; set; }

        public UserTaskTemplateModelValueNode Template { get; set; }

        public BooleanValueNode TaskExecuted { get; set; }

        public BooleanValueNode IsEnoughtForApproval { get; set; }
    }
}
