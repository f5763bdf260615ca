// Stand-in for the product's own code: an item of the marketplace reply envelope, holding its documents (part 024's additional information dialog looks a document up in them).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyEnvelopeItemModel : MVCEntityModelBase
    {
        public ReplyEnvelopeItemModel()
        {
            AddChildNode(Documents = new ReplyEnvelopeItemDocModelValueNodeCollectionValueNode());
        }

        public ReplyEnvelopeItemDocModelValueNodeCollectionValueNode Documents { get; set; }
    }
}
