// Stand-in for the product's own code: the marketplace lists to publish of a procedure's assessment (the bidders list and the
// bidders' replies list), as the procedure assessment edit's model (part 024) holds them.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureBiddersRepliesListToPublishModel : MVCEntityModelBase
    {
        public ProcedureBiddersRepliesListToPublishModel()
        {
            BiddersListDetail = new ProcedureBiddersRepliesListToPublishDetailModelValueNode();
            AddChildNode(BiddersListDetail);
            RepliesListDetail = new ProcedureBiddersRepliesListToPublishDetailModelValueNode();
            AddChildNode(RepliesListDetail);
            ListVersion = new Int32ValueNode();
            AddChildNode(ListVersion);
            BiddersRepliesList = new ProcedureBiddersRepliesListToPublishItemModelValueNodeCollectionValueNode();
            AddChildNode(BiddersRepliesList);
        }

        public ProcedureBiddersRepliesListToPublishDetailModelValueNode BiddersListDetail { get; set; }

        public ProcedureBiddersRepliesListToPublishDetailModelValueNode RepliesListDetail { get; set; }

        // The list's version (a new version of the list is made while the previous one is published) and its items, in order.
        public Int32ValueNode ListVersion { get; set; }

        public ProcedureBiddersRepliesListToPublishItemModelValueNodeCollectionValueNode BiddersRepliesList { get; set; }
    }
}
