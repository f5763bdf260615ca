// Stand-in for the product's own code: the parameters of the search of the buyer dossiers related to a dossier, as the buyer dossier creation's model keeps them (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BuyerRelatedDossierSearchQueryParametersModel : MVCEntityModelBase
    {
        public BuyerRelatedDossierSearchQueryParametersModel()
        {
            AllWords2Search = new StringValueNode();
            AddChildNode(AllWords2Search);
        }

        // The text looked for.
        public StringValueNode AllWords2Search { get; set; }
    }
}
