// Stand-in for the product's own code: a hook of a procedure team's approval workflow (the hook's name and kind, the workflow chosen
// for it), as the buyer dossier creation and the team's workflow dialog read a team's hooks.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureWorkflowHookModel : MVCEntityModelBase
    {
        public ProcedureWorkflowHookModel()
        {
            ProcedureHookName = new StringValueNode();
            AddChildNode(ProcedureHookName);
            AddChildNode(ProcedureHookType = new StringValueNode());
            AddChildNode(RedefinedWorkflow = new ApprovalWorkflowModelValueNode());
        }

        public StringValueNode ProcedureHookName { get; set; }

        // The kind of the hook (ProposalOpenning: the opening of the proposals).
        public StringValueNode ProcedureHookType { get; set; }

        // The approval workflow chosen for the hook (none: the catalog's own).
        public ApprovalWorkflowModelValueNode RedefinedWorkflow { get; set; }
    }
}
