// Stand-in for the product's own code: the generated base of the controller of the approval workflow tree view, the include that
// part 024's task alerts dialogs show (as the procedure profile engine's approval task include, its workflow instance is not rebuilt:
// the engine is a plain stand-in). Display makes its model for the workflow asked for and keeps it under its key (the including
// screen finds it again by that key, on its later requests); its element "WorkflowInstance", which the include renders, shows the
// team's documents whose tasks lack an owner once the owners failed their validation.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated
{
    using System.Linq;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract class ApprovalWorkflowInstanceTreeViewControllerGenerated : MarketplaceControllerBase<ApprovalWorkflowInstanceTreeViewModel>
    {
        private const string WORKFLOW_INSTANCE_ELEMENT = "WorkflowInstance";

        protected MVCViewDiv _divWorkflowInstance;

        public override string ReleaseName => "Marketplace";

        public override string AreaName => "TenderingSupport";

        public override string ControllerName => "ApprovalWorkflowInstanceTreeView";

        public override string ViewName => "ApprovalWorkflowInstanceTreeView";

        // The tree of the workflow of that unique identifier, run for the procedure at its hook on a document of that type.
        public virtual void Display(string approvalWorkflowUniqueIdentifier, long ppiId, string procedureHookName, string documentType)
        {
            Model = new ApprovalWorkflowInstanceTreeViewModel();
            Model.ApprovalWorkflowUniqueIdentifier.Value = approvalWorkflowUniqueIdentifier;
            Model.PPIId.Value = ppiId;
            Model.ProcedureHookName.Value = procedureHookName;
            Model.DocumentType.Value = documentType;
            if (HttpContext != null && HttpContext.Cache != null)
                AddModel(Model.ModelKey.Value, Model);
        }

        public virtual void InitializeWorkflowInstanceElement()
        {
            if (_divWorkflowInstance != null)
                return;
            _divWorkflowInstance = new MVCViewDiv
            {
                Controller = this,
                Id = WORKFLOW_INSTANCE_ELEMENT,
                CssClass = "ApprovalWorkflowInstance",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            if (Model != null && Model.TaskOwnersValidation.Value == true && Model.OwnerTasksValidation.HasValue
                && Model.OwnerTasksValidation.Value.TeamDocuments.HasValue)
            {
                foreach (var document in Model.OwnerTasksValidation.Value.TeamDocuments.Value.Where(d => d.HasValue))
                    _divWorkflowInstance.ChildElements.Add(new MVCViewLabel { Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(document.Value.DocumentLabel.Value) });
            }
            ViewData[WORKFLOW_INSTANCE_ELEMENT] = _divWorkflowInstance;
        }
    }
}
