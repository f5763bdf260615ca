// Stand-in for the product's own code (not in the first commit): the workflow view's concrete model over its generated one, with the
// constructor its generated controller and the procedure dossier workflow view's model call; it adds nothing to the generated model.
namespace AlneDex.BLTemplate.Mvc.Workflow.Models
{
    using System;

    [Serializable]
    public partial class ProcedureWorkflowViewModel : Generated.ProcedureWorkflowViewModelGenerated
    {
        public ProcedureWorkflowViewModel(ProcedureWorkflowViewInitActionEnum? initAction, ProcedureWorkflowViewPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
