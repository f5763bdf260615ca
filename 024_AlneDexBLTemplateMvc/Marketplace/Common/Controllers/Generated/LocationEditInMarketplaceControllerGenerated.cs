// Plain stand-in for the product's own code: the generated base of the controller of the marketplace location edit, the include that
// a buyer dossier's first step shows for the dossier's main location: View makes its model (kept under its key) and its content
// table shows the location's full address.
namespace AlneDex.Mvc.Marketplace.Common.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract class LocationEditInMarketplaceControllerGenerated : MarketplaceControllerBase<LocationEditInMarketplaceModel>
    {
        public const string ContentTableElementId = "ContentTable";

        protected MVCViewDiv _tblContentTable;

        public override string ReleaseName => "BusinessLine";

        public override string ViewName => "LocationEditInMarketplace";

        protected override LocationEditInMarketplaceModel CreateModel() => new LocationEditInMarketplaceModel();

        public virtual ActionResult View(string locationUniqueIdentifier)
        {
            InitializeModel(!AvoidCallingInitTransaction);
            if (!AvoidInitializingElements)
                InitializeContentTableElement();
            if (HttpContext != null && HttpContext.Cache != null)
                AddModel(Model.ModelKey.Value, Model);
            return new EmptyResult();
        }

        public virtual void InitializeContentTableElement()
        {
            if (_tblContentTable != null)
                return;
            _tblContentTable = new MVCViewDiv();
            _tblContentTable.Controller = this;
            _tblContentTable.Id = "tblContentTable";
            _tblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            if (Model.CurrentLocation.HasValue)
                _tblContentTable.ChildElements.Add(new MVCViewSpan { Controller = this, Id = "spnFullLocation", Text = new StringValueWrapper(Model.CurrentLocation.Value.GetFullLocation()) });
            ViewElementInstances[ContentTableElementId] = _tblContentTable;
            ViewData[ContentTableElementId] = _tblContentTable;
        }
    }
}
