// Stand-in for the product's own code: the marketplace NegotiationOrderItemModel (a party in a negotiation's reply order, as part 024's negotiation request edit lists it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class NegotiationOrderItemModel : MVCEntityModelBase
    {
        public NegotiationOrderItemModel()
        {
            Order = new Int32ValueNode();
            AddChildNode(Order);
            OrderedPartyId = new Int64ValueNode();
            AddChildNode(OrderedPartyId);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
        }

        public Int32ValueNode Order { get; set; }

        public Int64ValueNode OrderedPartyId { get; set; }

        public StringValueNode CompanyName { get; set; }
    }
}
