// Stand-in for the product's own generated code: a row of the opportunity dossier search, with the members its callers read (part 024's
// opportunity dossier management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Marks the row for runtime serialization; the auto-property backing fields that hold its
    /// value nodes are serialized with it, so each node type used here has to be serializable as
    /// well.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Builds the row's node tree. Each property gets a fresh node, which is then passed to
        /// AddChildNode, so no child is registered before it exists, and the children are
        /// registered in the order listed. Adding a member means adding both a property and its
        /// create-and-add pair here; a property left out of this constructor stays null and is not
        /// part of the tree.
        /// </summary>
        protected OpportunityDossierSearchQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            RequestReference = new StringValueNode();
            AddChildNode(RequestReference);
            RequestName = new StringValueNode();
            AddChildNode(RequestName);
            ContractNoticeUniqueIdentifier = new StringValueNode();
            AddChildNode(ContractNoticeUniqueIdentifier);
            ProcedureProfileLabel = new StringValueNode();
            AddChildNode(ProcedureProfileLabel);
            ProcedureProfileName = new StringValueNode();
            AddChildNode(ProcedureProfileName);
            ProfileDocUniqueName = new StringValueNode();
            AddChildNode(ProfileDocUniqueName);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            ManagingAuthorityCompanyName = new StringValueNode();
            AddChildNode(ManagingAuthorityCompanyName);
            Location = new StringValueNode();
            AddChildNode(Location);
            // The string nodes are followed by the date, the dossier state, the flags, the two
            // 32-bit counts and the 64-bit identifier. Each is held in a node type that matches
            // the kind of its value.
            DueDateForReceivingReplies = new DateTimeValueNode();
            AddChildNode(DueDateForReceivingReplies);
            BaseState = new OpportunityDossierStateValueNode();
            AddChildNode(BaseState);
            Starred = new BooleanValueNode();
            AddChildNode(Starred);
            ContractNoticeCanceled = new BooleanValueNode();
            AddChildNode(ContractNoticeCanceled);
            RepliesCount = new Int32ValueNode();
            AddChildNode(RepliesCount);
            SubmittedRepliesCount = new Int32ValueNode();
            AddChildNode(SubmittedRepliesCount);
            OpportunityDossierIdentifier = new Int64ValueNode();
            AddChildNode(OpportunityDossierIdentifier);
            IsRead = new BooleanValueNode();
            AddChildNode(IsRead);
        }

        /// <summary>
        /// The setters are public, but assigning a new node through one does not call AddChildNode.
        /// The replacement is therefore not added as a child here, so change a row's values through
        /// the existing nodes.
        /// </summary>
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode RequestReference { get; set; }

        public StringValueNode RequestName { get; set; }

        public StringValueNode ContractNoticeUniqueIdentifier { get; set; }

        public StringValueNode ProcedureProfileLabel { get; set; }

        public StringValueNode ProcedureProfileName { get; set; }

        public StringValueNode ProfileDocUniqueName { get; set; }

        public StringValueNode PPI { get; set; }

        public StringValueNode ManagingAuthorityCompanyName { get; set; }

        public StringValueNode Location { get; set; }

        public DateTimeValueNode DueDateForReceivingReplies { get; set; }

        public OpportunityDossierStateValueNode BaseState { get; set; }

        public BooleanValueNode Starred { get; set; }

        public BooleanValueNode ContractNoticeCanceled { get; set; }

        public Int32ValueNode RepliesCount { get; set; }

        public Int32ValueNode SubmittedRepliesCount { get; set; }

        /// <summary>
        /// The dossier's numeric identifier is a 64-bit node, kept apart from the string
        /// UniqueIdentifier at the top of the row.
        /// </summary>
        public Int64ValueNode OpportunityDossierIdentifier { get; set; }

        public BooleanValueNode IsRead { get; set; }
    }
}
