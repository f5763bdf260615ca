// Plain stand-in for the product's own code: the controller of the approval workflow instance tree view (the marketplace include
// that a procedure document's task alerts dialog shows); its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Controllers
{
    public class ApprovalWorkflowInstanceTreeViewController : Generated.ApprovalWorkflowInstanceTreeViewControllerGenerated
    {
    }
}
