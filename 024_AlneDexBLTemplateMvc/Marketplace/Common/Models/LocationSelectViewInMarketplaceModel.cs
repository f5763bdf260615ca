// Plain stand-in for the product's own code: the model of the marketplace location selection dialog (in no part), which a buyer
// dossier's first step opens for its main and additional locations and reads back: the unique identifiers of the locations chosen.
namespace AlneDex.Mvc.Marketplace.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class LocationSelectViewInMarketplaceModel : MVCInstanceModelBase
    {
        public LocationSelectViewInMarketplaceModel()
        {
            SelectedLocation = new StringValueNodeCollection();
            AddChildNode(SelectedLocation);
        }

        public StringValueNodeCollection SelectedLocation { get; set; }
    }
}
