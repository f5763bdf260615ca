// Stand-in for the product's own code: a hook of a procedure team's approval workflow (the hook's name and kind, the workflow chosen
// for it), as the buyer dossier creation and the team's workflow dialog read a team's hooks.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureWorkflowHookModel : MVCEntityModelBase, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode
    {
        public ProcedureWorkflowHookModel()
        {
            ProcedureHookName = new StringValueNode();
            AddChildNode(ProcedureHookName);
            AddChildNode(ProcedureHookType = new StringValueNode());
            AddChildNode(RedefinedWorkflow = new ApprovalWorkflowModelValueNode());
            AddChildNode(Workflow = new ApprovalWorkflowModelValueNode());
            AddChildNode(BelongsTo = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode());
            AddChildNode(ProcedureHookLabel = new StringValueNode());
            AddChildNode(MandatoryWorflow = new BooleanValueNode());
            AddChildNode(IsEditable = new BooleanValueNode());
            AddChildNode(WorkflowName = new StringValueNode());
            AddChildNode(UseWorkFlowSequence = new BooleanValueNode());
        }

        // The workflow the catalog gives the hook (the team edit clears it with the chosen one when the hook leaves the team's side).
        public ApprovalWorkflowModelValueNode Workflow { get; set; }

        // The side of the procedure the hook belongs to (the team edit shows the hooks of the team's side).
        public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode BelongsTo { get; set; }

        // The hook's label as shown (the team edit puts its translation in).
        public StringValueNode ProcedureHookLabel { get; set; }

        // Whether the hook must have a workflow (then the team edit offers no removal of it).
        public BooleanValueNode MandatoryWorflow { get; set; }

        // Whether the hook's workflow may be changed.
        public BooleanValueNode IsEditable { get; set; }

        // The hook in the team edit's workflow tree: its name.
        public string GetFlatTreeUniqueCode()
        {
            return ProcedureHookName.Value;
        }

        public StringValueNode ProcedureHookName { get; set; }

        // The kind of the hook (ProposalOpenning: the opening of the proposals).
        public StringValueNode ProcedureHookType { get; set; }

        // The approval workflow chosen for the hook (none: the catalog's own).
        public ApprovalWorkflowModelValueNode RedefinedWorkflow { get; set; }

        // The name of the workflow the hook runs (a step's option or action reads it to know the team's workflow to check).
        public StringValueNode WorkflowName { get; set; }

        // Whether the action runs the team's workflow sequence under that name (the buyer dossier's task alerts dialog reads it).
        public BooleanValueNode UseWorkFlowSequence { get; set; }
    }
}
