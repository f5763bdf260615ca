// Stand-in for the product's own generated code: a procedure reply found by the search (its unique identifier, reference, request,
// catalogue, buyer, states and dates), with the members its callers read (part 024's procedure reply management and its bulk action).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureReplyIndexedSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected ProcedureReplyIndexedSearchQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            RequestName = new StringValueNode();
            AddChildNode(RequestName);
            CatalogName = new StringValueNode();
            AddChildNode(CatalogName);
            BuyerName = new StringValueNode();
            AddChildNode(BuyerName);
            BaseState = new ReplyStateValueNode();
            AddChildNode(BaseState);
            BuyerState = new BuyerStateValueNode();
            AddChildNode(BuyerState);
            SubmissionDateTime = new DateTimeValueNode();
            AddChildNode(SubmissionDateTime);
            DueDateForReceivingReplies = new DateTimeValueNode();
            AddChildNode(DueDateForReceivingReplies);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            BuyerStateExtraInfo = new StringValueNode();
            AddChildNode(BuyerStateExtraInfo);
            ContractNoticeRefState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode();
            AddChildNode(ContractNoticeRefState);
            ContractNoticeUniqueIdentifier = new StringValueNode();
            AddChildNode(ContractNoticeUniqueIdentifier);
            CatalogUniqueName = new StringValueNode();
            AddChildNode(CatalogUniqueName);
            CatalogVersion = new Int32ValueNode();
            AddChildNode(CatalogVersion);
            HasFeedback = new BooleanValueNode();
            AddChildNode(HasFeedback);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode RequestName { get; set; }

        public StringValueNode CatalogName { get; set; }

        public StringValueNode BuyerName { get; set; }

        public ReplyStateValueNode BaseState { get; set; }

        public BuyerStateValueNode BuyerState { get; set; }

        public DateTimeValueNode SubmissionDateTime { get; set; }

        public DateTimeValueNode DueDateForReceivingReplies { get; set; }

        public StringValueNode PPI { get; set; }

        // The members part 024's procedure reply management reads: the buyer state's extra info (a rejection's coded reason), the
        // state, unique identifier and catalogue (unique name, version) of the reply's contract notice, and whether its catalogue
        // gives total feedback.
        public StringValueNode BuyerStateExtraInfo { get; set; }

        public Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode ContractNoticeRefState { get; set; }

        public StringValueNode ContractNoticeUniqueIdentifier { get; set; }

        public StringValueNode CatalogUniqueName { get; set; }

        public Int32ValueNode CatalogVersion { get; set; }

        public BooleanValueNode HasFeedback { get; set; }
    }
}
