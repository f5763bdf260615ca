// Stand-in for the product's own code: the result of the validation of a procedure team's task owners against the workflow of a
// procedure document's hook (ProcedureTeamHelper.ProcessWorkflowHooks): the team's documents whose tasks' owners need attention
// (none: the owners may go on), as the task alerts dialogs of part 024 read it.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class TeamDocumentsHelperModel : MVCEntityModelBase
    {
        public TeamDocumentsHelperModel()
        {
            TeamDocuments = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentModelValueNodeCollectionValueNode();
            AddChildNode(TeamDocuments);
        }

        public AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentModelValueNodeCollectionValueNode TeamDocuments { get; set; }
    }
}
