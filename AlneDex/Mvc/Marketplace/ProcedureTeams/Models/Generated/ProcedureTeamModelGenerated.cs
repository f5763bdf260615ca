// Stand-in for the product's own code: the generated base of a procedure team, holding the members that part 024's screens read
// through this type (its name).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureTeamModelGenerated : MVCEntityModelBase
    {
        protected ProcedureTeamModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            ApprovalWorkflowHooks = new AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNodeCollectionValueNode();
            AddChildNode(ApprovalWorkflowHooks);
        }

        public StringValueNode Name { get; set; }

        // The hooks of the team's approval workflow (the buyer dossier creation shows its workflow part when the team has some).
        public AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNodeCollectionValueNode ApprovalWorkflowHooks { get; set; }
    }
}
