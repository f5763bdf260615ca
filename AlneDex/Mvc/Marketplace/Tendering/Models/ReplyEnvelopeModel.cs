// Stand-in for the product's own code: the marketplace reply envelope, the current envelope of part 024's reply envelope model, holding its items.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyEnvelopeModel : MVCEntityModelBase
    {
        public ReplyEnvelopeModel()
        {
            AddChildNode(Items = new ReplyEnvelopeItemModelValueNodeCollectionValueNode());
        }

        public ReplyEnvelopeItemModelValueNodeCollectionValueNode Items { get; set; }
    }
}
