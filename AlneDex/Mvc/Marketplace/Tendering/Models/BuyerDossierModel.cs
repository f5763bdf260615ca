// Stand-in for the product's own code: the marketplace buyer dossier, as the screens' models hold it (part 024): the procedure profile
// instance (PPI) it belongs to.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BuyerDossierModel : MVCEntityModelBase
    {
        public BuyerDossierModel()
        {
            PPI = new StringValueNode();
            AddChildNode(PPI);
        }

        public StringValueNode PPI { get; set; }
    }
}
