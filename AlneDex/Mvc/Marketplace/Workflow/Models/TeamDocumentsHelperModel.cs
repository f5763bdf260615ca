// Stand-in for the product's own code: what the processing of a procedure team's workflow hooks reports, the team's documents whose
// tasks still lack an owner (part 024's task alerts dialogs keep the team from being saved while it reports any).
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
