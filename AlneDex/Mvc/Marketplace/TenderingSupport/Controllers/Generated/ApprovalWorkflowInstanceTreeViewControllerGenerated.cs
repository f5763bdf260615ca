// Plain stand-in for the product's own code: the generated base of the controller of the approval workflow instance tree view,
// the marketplace include that a procedure document's task alerts dialog shows (the tasks of the document's approval workflow and
// their owners). The workflow engine that would give the instance's tasks is not rebuilt, so the tree has no task to show: Display
// makes its model (kept under its key, where the dialog's later actions find it) and its element shows nothing.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

    public abstract class ApprovalWorkflowInstanceTreeViewControllerGenerated : MarketplaceControllerBase<ApprovalWorkflowInstanceTreeViewModel>
    {
        public override string ReleaseName => "BusinessLine";

        public override string ViewName => "ApprovalWorkflowInstanceTreeView";

        protected override ApprovalWorkflowInstanceTreeViewModel CreateModel() => new ApprovalWorkflowInstanceTreeViewModel();

        // The tree of the workflow instance of a procedure document (the workflow, the procedure, the document's hook and type).
        public virtual ActionResult Display(string approvalWorkflowUniqueIdentifier, long ppiId, string procedureHookName, string documentType)
        {
            InitializeModel(!AvoidCallingInitTransaction);
            if (HttpContext != null && HttpContext.Cache != null)
                AddModel(Model.ModelKey.Value, Model);
            return new EmptyResult();
        }

        // The element that shows the tree (the include renders it as "WorkflowInstance"): no task, so none.
        public virtual void InitializeWorkflowInstanceElement()
        {
        }

        // Shows the tree again with the owners' validation (the dialog asks it when the validation found documents to attend to).
        public virtual ActionResult RefreshTaskOwnersValidation()
        {
            return new EmptyResult();
        }
    }
}
