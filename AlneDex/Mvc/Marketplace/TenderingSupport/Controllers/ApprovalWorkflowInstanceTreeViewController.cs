// Stand-in for the product's own code: the controller of the approval workflow tree view include (see its generated base).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Controllers
{
    using System.Web.Mvc;

    public class ApprovalWorkflowInstanceTreeViewController : Generated.ApprovalWorkflowInstanceTreeViewControllerGenerated
    {
        // Shows the tree again with the result of the task owners' validation (the documents that lack an owner), in place in the
        // including page.
        public ActionResult RefreshTaskOwnersValidation()
        {
            _divWorkflowInstance = null;
            InitializeWorkflowInstanceElement();
            using (var writer = CreateHtmlTextWriter())
                WriteElementChangeInstructions(writer, _divWorkflowInstance);
            return new EmptyResult();
        }
    }
}
