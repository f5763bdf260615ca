// Stand-in for the product's own code: the generated base of a procedure team, holding the members that part 024's screens read
// through this type (its name, unique identifier, owner company, catalog and version, whether it grants control over all, its documents and workflow
// hooks).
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
            AddChildNode(AllControl = new BooleanValueNode());
            AddChildNode(ProcedureUniqueName = new StringValueNode());
            AddChildNode(ProcedureVersion = new Int32ValueNode());
            AddChildNode(ProcedureDocuments = new ProcedureTeamDocumentModelValueNodeCollectionValueNode());
            AddChildNode(ApprovalWorkflowHooks = new AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNodeCollectionValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(OwnerCompany = new StringValueNode());
        }

        public StringValueNode Name { get; set; }

        // The procedure profile catalog the team belongs to, and its version.
        public StringValueNode ProcedureUniqueName { get; set; }

        public Int32ValueNode ProcedureVersion { get; set; }

        // Whether the team grants control over all its documents (then no document needs a member of its own with full control).
        public BooleanValueNode AllControl { get; set; }

        // The team's documents, each with the members given access to it.
        public ProcedureTeamDocumentModelValueNodeCollectionValueNode ProcedureDocuments { get; set; }

        // The approval workflows hooked to the team (the buyer dossier creation shows its workflow part when the team has some).
        public AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNodeCollectionValueNode ApprovalWorkflowHooks { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        // The code of the company that owns the team.
        public StringValueNode OwnerCompany { get; set; }
    }
}
