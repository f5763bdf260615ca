// Stand-in for the product's own generated code: a buyer dossier found by the search (its id, identifier, reference, name, description,
// business operation, catalogue, state, phase, replies and due date for replies, and the page it came on), with the members its callers
// read (part 024's buyer dossier bulk action).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BuyerDossierSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected BuyerDossierSearchQueryResultSetModelGenerated()
        {
            BuyerDossierId = new Int64ValueNode();
            AddChildNode(BuyerDossierId);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            BO = new StringValueNode();
            AddChildNode(BO);
            CatalogLabel = new StringValueNode();
            AddChildNode(CatalogLabel);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            ActualPhase = new StringValueNode();
            AddChildNode(ActualPhase);
            TotalReplies = new Int32ValueNode();
            AddChildNode(TotalReplies);
            DueDateForReceivingReplies = new DateTimeValueNode();
            AddChildNode(DueDateForReceivingReplies);
            PageNumber = new Int32ValueNode();
            AddChildNode(PageNumber);
            CatalogName = new StringValueNode();
            AddChildNode(CatalogName);
            ProfileDocUniqueName = new StringValueNode();
            AddChildNode(ProfileDocUniqueName);
            State = new Int32ValueNode();
            AddChildNode(State);
            ContractNoticeUniqueIdentifier = new StringValueNode();
            AddChildNode(ContractNoticeUniqueIdentifier);
        }

        public Int64ValueNode BuyerDossierId { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public StringValueNode BO { get; set; }

        public StringValueNode CatalogLabel { get; set; }

        public StringValueNode StateLabel { get; set; }

        public StringValueNode ActualPhase { get; set; }

        public Int32ValueNode TotalReplies { get; set; }

        public DateTimeValueNode DueDateForReceivingReplies { get; set; }

        public Int32ValueNode PageNumber { get; set; }

        // The catalogue's and profile document's unique names and the state's number (part 024's buyer dossier management builds the
        // state label's translation key of them), and the contract notice of the dossier (its due date and access are read by it).
        public StringValueNode CatalogName { get; set; }

        public StringValueNode ProfileDocUniqueName { get; set; }

        public Int32ValueNode State { get; set; }

        public StringValueNode ContractNoticeUniqueIdentifier { get; set; }
    }
}
