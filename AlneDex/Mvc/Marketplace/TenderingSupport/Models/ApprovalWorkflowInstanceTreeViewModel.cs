// Stand-in for the product's own code: the model of the approval workflow tree view include (its members in its generated base).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;

    [Serializable]
    public class ApprovalWorkflowInstanceTreeViewModel : Generated.ApprovalWorkflowInstanceTreeViewModelGenerated
    {
    }
}
