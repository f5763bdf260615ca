// Stand-in for the product's own code: the generated base of the model of the approval workflow tree view, the include that part
// 024's task alerts dialogs show over a procedure document (the workflow its Display asks for, the document's team, whether the
// team is saved with it, and whether and which of the team's task owners failed their validation).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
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
            AddChildNode(Team = new ProcedureTeamModelValueNode());
            AddChildNode(SaveTeam = new BooleanValueNode());
            AddChildNode(TaskOwnersValidation = new BooleanValueNode());
            AddChildNode(OwnerTasksValidation = new TeamDocumentsHelperModelValueNode());
        }

        // The workflow shown, the procedure it runs for, the hook of the procedure it runs at and the type of the document.
        public StringValueNode ApprovalWorkflowUniqueIdentifier { get; set; }

        public Int64ValueNode PPIId { get; set; }

        public StringValueNode ProcedureHookName { get; set; }

        public StringValueNode DocumentType { get; set; }

        // The team whose task owners the tree shows (the document's team, given by the screen that includes it).
        public ProcedureTeamModelValueNode Team { get; set; }

        // Whether the tree saves the team itself (the dialogs save it on Confirm).
        public BooleanValueNode SaveTeam { get; set; }

        // Whether the task owners failed their validation (the tree then shows the documents that lack one).
        public BooleanValueNode TaskOwnersValidation { get; set; }

        // The documents of the team whose tasks lack an owner, as the processing of the workflow's hooks reported them.
        public TeamDocumentsHelperModelValueNode OwnerTasksValidation { get; set; }
    }
}
