// Stand-in for the product's own code: a buyer dossier found to relate with an acquisition of an annual purchasing plan, as the
// screens' model holds it (part 024's plan edit's dialog relating an acquisition with procedures lists them: its id, reference and name).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetBuyerDossiersToRelateWithAPPsQueryResultSetModel : MVCEntityModelBase
    {
        public GetBuyerDossiersToRelateWithAPPsQueryResultSetModel()
        {
            BuyerDossierId = new Int64ValueNode();
            AddChildNode(BuyerDossierId);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
        }

        public Int64ValueNode BuyerDossierId { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }
    }
}
