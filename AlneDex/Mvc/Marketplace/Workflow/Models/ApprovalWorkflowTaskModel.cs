// Stand-in for the product's own code: a task of a marketplace approval workflow, as part 024's dossier helper names it; its members
// are its generated base's.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ApprovalWorkflowTaskModel : Generated.ApprovalWorkflowTaskModelGenerated
    {
    }
}
