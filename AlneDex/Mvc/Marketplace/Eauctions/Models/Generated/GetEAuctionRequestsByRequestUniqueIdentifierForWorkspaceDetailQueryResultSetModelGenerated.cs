// Stand-in for the product's own generated code: an e-auction request of a request: its identifier, reference, market, external id, creation, start and end dates, its base state, the e-auction's state and their labels, with the members its callers read (part 024's buyer dossier workspace grids).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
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
            BaseState = new Int32ValueNode();
            AddChildNode(BaseState);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            EAuctionState = new Int32ValueNode();
            AddChildNode(EAuctionState);
            EAuctionStateLabel = new StringValueNode();
            AddChildNode(EAuctionStateLabel);
            Reference = new StringValueNode();
            AddChildNode(Reference);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Market { get; set; }

        public StringValueNode ExternalId { get; set; }

        public DateTimeValueNode EAuctionCreatedDate { get; set; }

        public DateTimeValueNode EAuctionStartDate { get; set; }

        public DateTimeValueNode EAuctionEndDate { get; set; }

        public Int32ValueNode BaseState { get; set; }

        public StringValueNode StateLabel { get; set; }

        public Int32ValueNode EAuctionState { get; set; }

        public StringValueNode EAuctionStateLabel { get; set; }

        public StringValueNode Reference { get; set; }
    }
}
