// Stand-in for the product's own code: the product item a reply envelope's item answers (part 024's negotiation reply edit reads its
// product id to find the envelope of a notes question).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyEnvelopeItemValueModel : MVCEntityModelBase
    {
        public ReplyEnvelopeItemValueModel()
        {
            AddChildNode(ProductId = new Int64ValueNode());
        }

        public Int64ValueNode ProductId { get; set; }
    }
}
