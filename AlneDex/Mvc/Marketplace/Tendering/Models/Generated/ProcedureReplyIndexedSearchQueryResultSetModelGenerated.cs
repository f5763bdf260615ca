// Stand-in for the product's own generated code: a procedure reply found by the search (its unique identifier, reference, request,
// catalogue, buyer, states and dates), with the members its callers read (part 024's procedure reply management bulk action).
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
    }
}
