// Stand-in for the product's own code: an e-auction request of a procedure, as the screens' models hold it (part 024's auctions
// widget and its copy dialog).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EAuctionRequestTemplateModel : MVCEntityModelBase
    {
        public EAuctionRequestTemplateModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Market = new StringValueNode();
            AddChildNode(Market);
            ExternalId = new StringValueNode();
            AddChildNode(ExternalId);
            EAuctionCreatedDate = new DateTimeValueNode();
            AddChildNode(EAuctionCreatedDate);
            EAuctionPublishedDate = new DateTimeValueNode();
            AddChildNode(EAuctionPublishedDate);
            EAuctionStartDate = new DateTimeValueNode();
            AddChildNode(EAuctionStartDate);
            EAuctionEndDate = new DateTimeValueNode();
            AddChildNode(EAuctionEndDate);
            EAuctionTypeLabel = new StringValueNode();
            AddChildNode(EAuctionTypeLabel);
            EAuctionVersionLabel = new StringValueNode();
            AddChildNode(EAuctionVersionLabel);
            EAuctionRequestState = new Int32ValueNode();
            AddChildNode(EAuctionRequestState);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            EAuctionState = new Int32ValueNode();
            AddChildNode(EAuctionState);
            EAuctionStateLabel = new StringValueNode();
            AddChildNode(EAuctionStateLabel);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        // The market of the auctions provider that holds the auction, and the auction's id there (none until it is sent).
        public StringValueNode Market { get; set; }

        public StringValueNode ExternalId { get; set; }

        public DateTimeValueNode EAuctionCreatedDate { get; set; }

        public DateTimeValueNode EAuctionPublishedDate { get; set; }

        public DateTimeValueNode EAuctionStartDate { get; set; }

        public DateTimeValueNode EAuctionEndDate { get; set; }

        // The names of the auction's type and version (the screens translate "Marketplace.Eauctions.EAuctionRequestType." and
        // "Marketplace.Eauctions.EAuctionRequestVersion." with them).
        public StringValueNode EAuctionTypeLabel { get; set; }

        public StringValueNode EAuctionVersionLabel { get; set; }

        // The request's state (an EAuctionRequestStateDataContract) and its name ("Marketplace.Eauctions.EAuctionRequestState.").
        public Int32ValueNode EAuctionRequestState { get; set; }

        public StringValueNode StateLabel { get; set; }

        // The auction's state at the provider (none until the provider holds it) and its name ("CommonLibrary.Common.EAuctionStates.").
        public Int32ValueNode EAuctionState { get; set; }

        public StringValueNode EAuctionStateLabel { get; set; }
    }
}
