// Stand-in for the product's own code: the controller of the marketplace approval workflow tree view (see its model), as part 024's
// continue-with-task-alerts dialogs include it: Display opens it on a new model for the workflow of a procedure document's hook, its
// element (WorkflowInstance) shows the workflow and, once the task owners' check found documents, those documents, and
// RefreshTaskOwnersValidation writes that element again. The workflow instance engine behind the tree is in no part, so the tree
// names the workflow and lists no task of its own.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Controllers
{
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class ApprovalWorkflowInstanceTreeViewController : MarketplaceSupportControllerBase<ApprovalWorkflowInstanceTreeViewModel>
    {
        public const string WorkflowInstanceElementId = "WorkflowInstance";

        protected MVCViewDiv _divWorkflowInstance;

        public override string ReleaseName => "Marketplace";

        public override string AreaName => "TenderingSupport";

        public override string ControllerName => "ApprovalWorkflowInstanceTreeView";

        public override string ViewName => "ApprovalWorkflowInstanceTreeView";

        // Opens the tree on a new model: the workflow of the hook of the procedure's document.
        public void Display(string approvalWorkflowUniqueIdentifier, long ppiId, string procedureHookName, string documentType)
        {
            Model = new ApprovalWorkflowInstanceTreeViewModel();
            Model.ApprovalWorkflowUniqueIdentifier.Value = approvalWorkflowUniqueIdentifier;
            Model.PPIId.Value = ppiId;
            Model.ProcedureHookName.Value = procedureHookName;
            Model.DocumentType.Value = documentType;
            Model.TaskOwnersValidation.Value = false;
            Model.SaveTeam.Value = false;
            if (!AvoidInitializingElements)
                InitializeWorkflowInstanceElement();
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

        // Writes the tree's element again (after the task owners' check changed what it shows).
        public ActionResult RefreshTaskOwnersValidation()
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
