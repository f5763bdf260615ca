// Plain stand-in for the product's own code: the generated base of the controller of the approval workflow instance tree view,
// the marketplace include that a procedure document's task alerts dialog shows (the tasks of the document's approval workflow and
// their owners). The workflow engine that would give the instance's tasks is not rebuilt, so the tree has no task to show: Display
// makes its model (kept under its key, where the dialog's later actions find it) and its element shows nothing.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract class ApprovalWorkflowInstanceTreeViewControllerGenerated : MarketplaceControllerBase<ApprovalWorkflowInstanceTreeViewModel>
    {
        public const string WorkflowInstanceElementId = "WorkflowInstance";

        protected MVCViewDiv _divWorkflowInstance;

        public override string ReleaseName => "BusinessLine";

        public override string ViewName => "ApprovalWorkflowInstanceTreeView";

        protected override ApprovalWorkflowInstanceTreeViewModel CreateModel() => new ApprovalWorkflowInstanceTreeViewModel();

        // The tree of the workflow instance of a procedure document (the workflow, the procedure, the document's hook and type).
        public virtual ActionResult Display(string approvalWorkflowUniqueIdentifier, long ppiId, string procedureHookName, string documentType)
        {
            InitializeModel(!AvoidCallingInitTransaction);
            Model.ApprovalWorkflowUniqueIdentifier.Value = approvalWorkflowUniqueIdentifier;
            Model.PPIId.Value = ppiId;
            Model.ProcedureHookName.Value = procedureHookName;
            Model.DocumentType.Value = documentType;
            if (!AvoidInitializingElements)
                InitializeWorkflowInstanceElement();
            if (HttpContext != null && HttpContext.Cache != null)
                AddModel(Model.ModelKey.Value, Model);
            return new EmptyResult();
        }

        // Builds the tree's element: the workflow's identifier and, while the task owners' check shows its result, the documents it found.
        public virtual void InitializeWorkflowInstanceElement()
        {
            if (_divWorkflowInstance != null)
                return;
            _divWorkflowInstance = new MVCViewDiv();
            _divWorkflowInstance.Controller = this;
            _divWorkflowInstance.Id = WorkflowInstanceElementId;
            _divWorkflowInstance.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            _divWorkflowInstance.ChildElements.Add(new MVCViewSpan { Controller = this, Id = "spnWorkflow", Text = new StringValueWrapper(Model.ApprovalWorkflowUniqueIdentifier.Value) });
            if (Model.TaskOwnersValidation.HasValue && Model.TaskOwnersValidation.Value == true
                && Model.OwnerTasksValidation.HasValue && Model.OwnerTasksValidation.Value.TeamDocuments.HasValue)
            {
                int i = 0;
                foreach (ProcedureTeamDocumentModelValueNode document in Model.OwnerTasksValidation.Value.TeamDocuments.Value)
                    _divWorkflowInstance.ChildElements.Add(new MVCViewSpan { Controller = this, Id = "spnTeamDocument_" + i++, Text = new StringValueWrapper(document.Value.DocumentLabel.Value ?? document.Value.DocumentName.Value) });
            }
            ViewElementInstances[WorkflowInstanceElementId] = _divWorkflowInstance;
            ViewData[WorkflowInstanceElementId] = _divWorkflowInstance;
        }

        // Shows the tree again with the owners' validation (the dialog asks it when the validation found documents to attend to).
        public virtual ActionResult RefreshTaskOwnersValidation()
        {
            _divWorkflowInstance = null;
            InitializeWorkflowInstanceElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _divWorkflowInstance.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
