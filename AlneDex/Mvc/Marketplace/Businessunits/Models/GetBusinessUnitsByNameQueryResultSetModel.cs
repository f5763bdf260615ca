// Stand-in for the product's own code: a business unit found by the search by name, with the members that part 024's procedure profile team edit and its dialogs read (no part holds it).
namespace AlneDex.Mvc.Marketplace.Businessunits.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetBusinessUnitsByNameQueryResultSetModel : MVCEntityModelBase
    {
        public GetBusinessUnitsByNameQueryResultSetModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }
    }
}
