// Stand-in for the product's own code: the parameters of the business operations' indexed search, as part 024's opportunity dossier
// creation keeps them.
namespace AlneDex.Mvc.Marketplace.Operations.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class OperationIndexedSearchQueryParametersModel : MVCEntityModelBase
    {
        public OperationIndexedSearchQueryParametersModel()
        {
            AllWords2Search = new StringValueNode();
            AddChildNode(AllWords2Search);
        }

        public StringValueNode AllWords2Search { get; set; }
    }
}
