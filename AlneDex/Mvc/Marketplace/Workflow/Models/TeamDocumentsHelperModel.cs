// Stand-in for the product's own code: the result of processing a workflow's hooks for a procedure team (part 024's
// continue-with-task-alerts dialogs read it): the procedure's documents whose team the hooks change, none when nothing is to check.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class TeamDocumentsHelperModel : MVCEntityModelBase
    {
        public TeamDocumentsHelperModel()
        {
            AddChildNode(TeamDocuments = new ProcedureTeamDocumentModelValueNodeCollectionValueNode());
        }

        public ProcedureTeamDocumentModelValueNodeCollectionValueNode TeamDocuments { get; set; }
    }
}
