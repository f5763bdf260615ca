// Plain stand-in for the product's own code: the generated base of the model of the marketplace location edit (the include of a buyer
// dossier's first step that shows the dossier's main location), holding the location it shows (part 004's location node).
namespace AlneDex.Mvc.Marketplace.Common.Models.Generated
{
    using System;
    using AlneDex.Mvc.Community.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class LocationEditInMarketplaceModelGenerated : MVCInstanceModelBase
    {
        protected LocationEditInMarketplaceModelGenerated()
        {
            this.CurrentLocation = new LocationModelValueNode();
            this.AddChildNode(this.CurrentLocation);
        }

        public virtual LocationModelValueNode CurrentLocation { get; set; }
    }
}
