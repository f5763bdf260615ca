// Stand-in for the product's own code: a lot of a procedure request, as part 024's lot selection dialog lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetProcedureRequestLotsQueryResultSetModel : MVCEntityModelBase
    {
        public GetProcedureRequestLotsQueryResultSetModel()
        {
            Identifier = new StringValueNode();
            AddChildNode(Identifier);
            Name = new StringValueNode();
            AddChildNode(Name);
        }

        public StringValueNode Identifier { get; set; }

        public StringValueNode Name { get; set; }
    }
}
