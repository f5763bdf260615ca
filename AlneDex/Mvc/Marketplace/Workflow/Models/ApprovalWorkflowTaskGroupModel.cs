// Stand-in for the product's own code: a group of tasks of a marketplace approval workflow (part 024's procedure profile team edit
// refuses a redefined workflow with a group without tasks); its members (its tasks ...) are its generated base's.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ApprovalWorkflowTaskGroupModel : Generated.ApprovalWorkflowTaskGroupModelGenerated
    {
    }
}
