// Stand-in for the product's own code: the criteria of the search of business units by name, with the members that part 024's procedure profile team edit and its dialogs read (no part holds it).
namespace AlneDex.Mvc.Marketplace.Businessunits.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetBusinessUnitsByNameQueryParametersModel : MVCModelBase
    {
        public GetBusinessUnitsByNameQueryParametersModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(StartIdx = new Int32ValueNode());
            AddChildNode(EndIdx = new Int32ValueNode());
        }

        public StringValueNode Name { get; set; }

        public Int32ValueNode StartIdx { get; set; }

        public Int32ValueNode EndIdx { get; set; }
    }
}
