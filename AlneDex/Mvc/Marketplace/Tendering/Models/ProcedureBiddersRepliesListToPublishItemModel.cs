// Stand-in for the product's own code: an item (a bidder and its reply) of a marketplace bidders' replies list to publish, as the
// bidders' replies list screen (part 024) reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureBiddersRepliesListToPublishItemModel : MVCEntityModelBase
    {
        public ProcedureBiddersRepliesListToPublishItemModel()
        {
            Position = new Int32ValueNode();
            AddChildNode(Position);
            ArrivalDateTime = new DateTimeValueNode();
            AddChildNode(ArrivalDateTime);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            ReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyUniqueIdentifier);
            ReplyAnalysisUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyAnalysisUniqueIdentifier);
        }

        // The bidder's position in the list, when its reply arrived, its company's code, its reply and the reply's analysis.
        public Int32ValueNode Position { get; set; }

        public DateTimeValueNode ArrivalDateTime { get; set; }

        public StringValueNode CompanyCode { get; set; }

        public StringValueNode ReplyUniqueIdentifier { get; set; }

        public StringValueNode ReplyAnalysisUniqueIdentifier { get; set; }
    }
}
