// Stand-in for the product's own code: the model of the marketplace approval workflow tree view, the include that shows the
// approval workflow of a procedure document's hook with the team's task owners (part 024's continue-with-task-alerts dialogs include
// it; no part holds it). It carries the members its callers read: the workflow it shows (the hook's workflow, the procedure and the
// document type), the team whose task owners it shows, whether the task owners' check found documents to show (and those documents),
// and whether the team is saved from the tree.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ApprovalWorkflowInstanceTreeViewModel : MVCInstanceModelBase
    {
        public ApprovalWorkflowInstanceTreeViewModel()
        {
            AddChildNode(ApprovalWorkflowUniqueIdentifier = new StringValueNode());
            AddChildNode(PPIId = new Int64ValueNode());
            AddChildNode(ProcedureHookName = new StringValueNode());
            AddChildNode(DocumentType = new StringValueNode());
            AddChildNode(Team = new ProcedureTeamModelValueNode());
            AddChildNode(TaskOwnersValidation = new BooleanValueNode());
            AddChildNode(OwnerTasksValidation = new TeamDocumentsHelperModelValueNode());
            AddChildNode(SaveTeam = new BooleanValueNode());
        }

        public StringValueNode ApprovalWorkflowUniqueIdentifier { get; set; }

        public Int64ValueNode PPIId { get; set; }

        public StringValueNode ProcedureHookName { get; set; }

        public StringValueNode DocumentType { get; set; }

        // The team whose task owners the tree shows (its opener's).
        public ProcedureTeamModelValueNode Team { get; set; }

        // Whether the tree shows the documents that the task owners' check found (OwnerTasksValidation).
        public BooleanValueNode TaskOwnersValidation { get; set; }

        // The result of the task owners' check: the documents whose team the workflow's hooks change.
        public TeamDocumentsHelperModelValueNode OwnerTasksValidation { get; set; }

        // Whether the tree saves the team when it changes (its openers save it themselves: false).
        public BooleanValueNode SaveTeam { get; set; }
    }
}
