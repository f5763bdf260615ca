// Stand-in for the product's own generated code: an e-auction invitation of a request, as the supplier's opportunity dossier
// workspace lists it (part 024's OpportunityDossierWorkspaceSpecificAreaGrids reads these members through this base).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated()
        {
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Market = new StringValueNode();
            AddChildNode(Market);
            ExternalId = new StringValueNode();
            AddChildNode(ExternalId);
            EAuctionCreatedDate = new DateTimeValueNode();
            AddChildNode(EAuctionCreatedDate);
            EAuctionStartDate = new DateTimeValueNode();
            AddChildNode(EAuctionStartDate);
            EAuctionEndDate = new DateTimeValueNode();
            AddChildNode(EAuctionEndDate);
            EAuctionState = new Int32ValueNode();
            AddChildNode(EAuctionState);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
        }

        public StringValueNode Reference { get; set; }

        // The market of the auction and its identifier there (the auction's links carry both).
        public StringValueNode Market { get; set; }

        public StringValueNode ExternalId { get; set; }

        public DateTimeValueNode EAuctionCreatedDate { get; set; }

        public DateTimeValueNode EAuctionStartDate { get; set; }

        public DateTimeValueNode EAuctionEndDate { get; set; }

        public Int32ValueNode EAuctionState { get; set; }

        public StringValueNode StateLabel { get; set; }
    }
}
