// Stand-in for the product's own code: a row of the marketplace query of a procedure's negotiation requests, as the screens' models hold it (part 024's buyer work area): its
// unique identifier and name, which the negotiations deletion dialog lists.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetNegotiationRequestsByPPIQueryResultSetModel : MVCEntityModelBase
    {
        public GetNegotiationRequestsByPPIQueryResultSetModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }
    }
}
