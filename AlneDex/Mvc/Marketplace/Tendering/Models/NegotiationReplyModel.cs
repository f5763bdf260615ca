// Stand-in for the product's own code: the marketplace NegotiationReplyModel that part 024's negotiation reply edit's model holds (the member
// the build reads: its unique identifier).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class NegotiationReplyModel : MVCEntityModelBase
    {
        public NegotiationReplyModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
        }

        // The negotiation reply's identifier (the reply envelope sends it with its negotiation documents).
        public StringValueNode UniqueIdentifier { get; set; }
    }
}
