// Stand-in for the product's own code (not in the first commit): the workflow view model's concrete validator over its generated one
// (which holds no rule), as the generated model sets it.
namespace AlneDex.BLTemplate.Mvc.Workflow.Models
{
    using System;

    [Serializable]
    public partial class ProcedureWorkflowViewModelValidator : Generated.ProcedureWorkflowViewModelValidatorGenerated
    {
    }
}
