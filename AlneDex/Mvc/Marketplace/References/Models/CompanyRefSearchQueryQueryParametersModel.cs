// Stand-in for the product's own code: the criteria of the search of companies, with the member that part 024's qualified entity dialog
// of the buyer catalogue edit reads (the name searched; no part holds it).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CompanyRefSearchQueryQueryParametersModel : MVCModelBase
    {
        public CompanyRefSearchQueryQueryParametersModel()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
        }

        public StringValueNode Name { get; set; }
    }
}
