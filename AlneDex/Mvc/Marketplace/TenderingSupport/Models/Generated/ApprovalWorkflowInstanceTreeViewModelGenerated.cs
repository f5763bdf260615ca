// Plain stand-in for the product's own code: the generated base of the model of the approval workflow instance tree view, the
// marketplace include that a procedure document's task alerts dialog shows (the tasks of the document's approval workflow and
// their owners), with the members its callers in part 024 read and set: the team the tasks are given to, whether the team is to
// be saved, the hooks to hide or refresh, whether the owners' validation is shown and its result.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ApprovalWorkflowInstanceTreeViewModelGenerated : MVCInstanceModelBase
    {
        protected ApprovalWorkflowInstanceTreeViewModelGenerated()
        {
            AddChildNode(ApprovalWorkflowUniqueIdentifier = new StringValueNode());
            AddChildNode(PPIId = new Int64ValueNode());
            AddChildNode(ProcedureHookName = new StringValueNode());
            AddChildNode(DocumentType = new StringValueNode());
            Team = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode();
            AddChildNode(Team);
            AddChildNode(TaskOwnersValidation = new BooleanValueNode());
            AddChildNode(OwnerTasksValidation = new AlneDex.Mvc.Marketplace.Workflow.Models.TeamDocumentsHelperModelValueNode());
            AddChildNode(SaveTeam = new BooleanValueNode());
            AddChildNode(HooksToHide = new Int64ValueNodeCollection());
            AddChildNode(RefreshHooks = new BooleanValueNode());
        }

        // The workflow the tree shows: the hook's workflow, the procedure and the document type.
        public StringValueNode ApprovalWorkflowUniqueIdentifier { get; set; }

        public Int64ValueNode PPIId { get; set; }

        public StringValueNode ProcedureHookName { get; set; }

        public StringValueNode DocumentType { get; set; }

        // The procedure team whose members own the workflow's tasks (the opener's team, copied in when the include loads).
        public AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode Team { get; set; }

        // Whether the tree shows the validation of the tasks' owners.
        public BooleanValueNode TaskOwnersValidation { get; set; }

        // The result of that validation: the team's documents whose tasks' owners need attention.
        public AlneDex.Mvc.Marketplace.Workflow.Models.TeamDocumentsHelperModelValueNode OwnerTasksValidation { get; set; }

        // Whether the tree saves the team when its owners change.
        public BooleanValueNode SaveTeam { get; set; }

        // The ids of the workflow hooks the tree does not show.
        public Int64ValueNodeCollection HooksToHide { get; set; }

        // Whether the tree reloads its hooks.
        public BooleanValueNode RefreshHooks { get; set; }
    }
}
