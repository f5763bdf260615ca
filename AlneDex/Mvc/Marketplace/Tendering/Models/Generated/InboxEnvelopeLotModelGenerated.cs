// Stand-in for the product's own generated code: the marketplace inbox envelope lot (a lot a reply's envelope answers), with the
// members the procedure assessment edit and its lot acceptance dialog read.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class InboxEnvelopeLotModelGenerated : MVCEntityModelBase
    {
        protected InboxEnvelopeLotModelGenerated()
        {
            LotIndex = new Int32ValueNode();
            AddChildNode(LotIndex);
            LotNumber = new StringValueNode();
            AddChildNode(LotNumber);
            LotName = new StringValueNode();
            AddChildNode(LotName);
            TotalValue = new DecimalValueNode();
            AddChildNode(TotalValue);
            AcceptanceState = new InboxEnvelopeAcceptanceStateValueNode();
            AddChildNode(AcceptanceState);
        }

        public Int32ValueNode LotIndex { get; set; }

        public StringValueNode LotNumber { get; set; }

        public StringValueNode LotName { get; set; }

        // The value the reply gives the lot.
        public DecimalValueNode TotalValue { get; set; }

        public InboxEnvelopeAcceptanceStateValueNode AcceptanceState { get; set; }
    }
}
