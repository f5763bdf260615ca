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
            AddChildNode(BelongsTo = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode());
            AddChildNode(Default = new BooleanValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(AllUsersAccessDownloadAll = new BooleanValueNode());
            AddChildNode(UsersDocumentAccess = new UsersDocumentAccessModelValueNodeCollectionValueNode());
            AddChildNode(UsersGroupsIds = new Int64ValueNodeCollection());
            AddChildNode(RedefinedUsersGroups = new UsersGroupModelValueNodeCollectionValueNode());
            AddChildNode(PPIUniqueIdentifier = new StringValueNode());
            AddChildNode(IsCreatedManually = new BooleanValueNode());
            AddChildNode(ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode());
        }

        // The side of the procedure the team belongs to (buyer's requirement or supplier's opportunity).
        public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode BelongsTo { get; set; }

        // Whether the team is the catalog's default team.
        public BooleanValueNode Default { get; set; }

        public StringValueNode Description { get; set; }

        // Whether every user may download all the documents (else only the users of the document access list).
        public BooleanValueNode AllUsersAccessDownloadAll { get; set; }

        // The users given access to download the documents.
        public UsersDocumentAccessModelValueNodeCollectionValueNode UsersDocumentAccess { get; set; }

        // The ids of the users groups of the team.
        public Int64ValueNodeCollection UsersGroupsIds { get; set; }

        // The users groups the team redefines for itself.
        public UsersGroupModelValueNodeCollectionValueNode RedefinedUsersGroups { get; set; }

        // The unique identifier of the procedure profile instance of the team (a procedure's own team).
        public StringValueNode PPIUniqueIdentifier { get; set; }

        // Whether the team was made by a user (not from the catalog).
        public BooleanValueNode IsCreatedManually { get; set; }

        public Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState { get; set; }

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
