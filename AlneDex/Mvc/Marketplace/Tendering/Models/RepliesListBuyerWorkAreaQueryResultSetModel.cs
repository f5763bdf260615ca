// Stand-in for the product's own code: a row of the buyer work area's list of replies, as the reply analysis edit's model (part 024) lists it
// (the reply's identifier, its replying party, reference, state's label and total value).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RepliesListBuyerWorkAreaQueryResultSetModel : MVCEntityModelBase
    {
        public RepliesListBuyerWorkAreaQueryResultSetModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(OriginatorPartyName = new StringValueNode());
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(StateLabel = new StringValueNode());
            AddChildNode(TotalValue = new DecimalValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode OriginatorPartyName { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode StateLabel { get; set; }

        public DecimalValueNode TotalValue { get; set; }
    }
}
