/*
 * Handles the location parts of the procedure edit form: searching locations for a lookup, filling
 * the dossier address when a location is picked, and applying locations returned from location
 * select or edit popups. Each action calls the common service where needed, writes the chosen
 * location into the dossier fields of the model, or clears them, then re-initializes and renders
 * the affected form element as HTML and returns an empty result. The found-locations list in the
 * model is shared state: GetLocationsInternal fills it from a search, and
 * FillContactLocationInternal needs it to be non-empty before replacing it with one location
 * fetched by id. InitializeDossierLocationElement wires the lookup's change event to the
 * FillContactLocation action over Ajax.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// This class is responsible for overriding Logic, Presentation and Entities of ProcedureEditController class.<br />
    /// ProcedureEditController Class is the main MVC controller regarding edit procedure form in Procurement module for global template.
    /// </summary>
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated
    #region Implements: Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    , Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    #endregion
    {
        /// <summary>
        /// GetLocationInFoundLocationsById method
        /// </summary>
        protected void GetLocationInFoundLocationsById(long id)
        {
            using (CommonServiceClient client = new CommonServiceClient())
            {
                // The request carries the current user context, and the service loads one location
                // by its id.
                LocationGetByIdRequestMessage request = new LocationGetByIdRequestMessage(UserContext.CurrentUserContext);
                request.Id = id;
                LocationGetByIdResponseMessage response = client.LocationGetById(request);
                // The service result is turned into a view model before it is wrapped in a tree
                // node.
                LocationModel result = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(null, response.QueryResult);
                LocationModelValueNode newNode = new LocationModelValueNode();
                newNode.Value = result;
                // Replaces any earlier search results with a new root that holds only this
                // location, so later code sees exactly one found location.
                Model.FoundLocations.Value = new NodeBase<LocationModelValueNode>();
                Model.FoundLocations.Value.AddChildNode(newNode);
            }
        }

        /// <summary>FillContactLocationInternal method</summary>
        protected override ActionResult FillContactLocationInternal()
        {
            // Start: "Include Selected Location Overridable" setting.
            LocationModelValueNode location = new LocationModelValueNode();
            // The dossier address is filled only when a location id was posted and a previous
            // search left at least one found location; otherwise the address fields are cleared.
            if (FillContactLocationLocationId != null && Model.FoundLocations.ChildNodesCount > 0)
            {
                // Reloads the chosen location from the service, so the model holds current data
                // rather than the search snapshot.
                GetLocationInFoundLocationsById(FillContactLocationLocationId.Value);

                NodeBase<LocationModelValueNode> foundLocations = Model.FoundLocations.Value;

                // After the reload the list holds the single fetched node, so this selects it by
                // matching its id to the posted id.
                location = foundLocations.First(loc => loc.Value.Id.Value.Equals(FillContactLocationLocationId.Value));

                if (location.HasValue)
                {
                    // Copies the location into the dossier fields of this model and of a parent
                    // buyer dossier model.
                    this.CommonLocation(location.Value);
                }
                else
                {
                    // The found node carries no value, so the address fields are reset instead.
                    CleanDossierAddress();
                }
            }
            else
            {
                CleanDossierAddress();
            }
            // End: "Include Selected Location Overridable" setting.

            InitializeSameAddressOfOperationDetailsTableRow3Cell1DossierLocationDetailsElement();
            // The cell holding the location details is rendered through the controller's writer,
            // so the action itself returns an empty result.
            using (System.Web.UI.HtmlTextWriter output = base.CreateHtmlTextWriter())
            {
                this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails.Render(output);
            }
            return new EmptyResult();
        }

        /// <summary>GetLocationsInternal method</summary>
        protected override ActionResult GetLocationsInternal()
        {
            using (CommonServiceClient client = new CommonServiceClient())
            {
                // Searches are limited to the company of the current user.
                SearchLocationsRequestMessage request = new SearchLocationsRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new SearchLocationsQueryParametersDataContract();
                request.QueryParameters.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                // With no typed text the address filter stays unset and only the company and index
                // range narrow the search.
                if (!string.IsNullOrEmpty(this.GetLocationsInputText))
                {
                    // Wraps the typed text in percent signs, so input Main is sent as %Main%.
                    request.QueryParameters.Address = "%" + this.GetLocationsInputText + "%";
                }
                // Requests only the index range 1 to 10 from the service.
                request.QueryParameters.StartIdx = 1;
                request.QueryParameters.EndIdx = 10;
                SearchLocationsResponseMessage response = client.SearchLocations(request);
                // Overwrites the found-locations list with the search result, which
                // FillContactLocationInternal later depends on.
                this.Model.FoundLocations.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(null, response.QueryResult);
            }
            // Renders the lookup again so the new results appear in the form.
            this.RefreshLocationLookup();
            return new EmptyResult();
        }

        /// <summary>RefreshLocationLookup method</summary>
        public ActionResult RefreshLocationLookup()
        {
            // The table element is initialized first so the lookup and table render from the
            // updated model.
            this.InitializeSameAddressOfOperationDetailsTableElement();
            using (System.Web.UI.HtmlTextWriter output = base.CreateHtmlTextWriter())
            {
                this._lkpDossierLocation.Render(output);
                // The lookup, its autocomplete part and the address table are rendered in this
                // order into one output.
                this._lkpDossierLocation.AutoComplete.Render(output);
                this._tblSameAddressOfOperationDetailsTable.Render(output);
            }
            return new EmptyResult();
        }
        /// <summary>InitializeDossierLocationElement method</summary>
        public override void InitializeDossierLocationElement()
        {
            // Keeps the base setup and then adds the change trigger on top of it.
            base.InitializeDossierLocationElement();
            // Change event - calling action
            MVCViewElementCallActionTrigger onChangeTrigger = new MVCViewElementCallActionTrigger();
            onChangeTrigger.AreaName = "Tendering";
            onChangeTrigger.ControllerName = "ProcedureEdit";
            // A change in the lookup's text field calls FillContactLocation with an Ajax GET
            // request.
            onChangeTrigger.ActionName = "FillContactLocation";
            onChangeTrigger.UseAjax = true;
            onChangeTrigger.Method = HttpVerbs.Get;
            // The value of the hidden location element is sent as the argument named locationId.
            onChangeTrigger.Arguments = new MVCViewArgumentCollection(
                                            new MVCViewArgument { Name = "locationId", Value = new MVCViewFormElementArgumentValue { Element = () => this._hdnDossierLocationHidden} }
                                        );
            this._lkpDossierLocation.TextField.OnChange.Add(onChangeTrigger);
        }

        /// <summary>
        /// Sets the main location, its street address and the contract location identifier on the
        /// dossier.
        /// </summary>
        private void CommonLocation(LocationModel location)
        {
            Model.DossierMainLocation.Value = location;
            Model.DossierLocationStreetAddress.Value = location.StreetAddress.Value;
            Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = location.UniqueIdentifier.Value;
            // When this model sits inside a buyer dossier edit model, the same three values are
            // written there so both models agree.
            if (Model.ParentModel is BuyerDossierEditModel)
            {
                BuyerDossierEditModel pm = (BuyerDossierEditModel)Model.ParentModel;
                pm.DossierMainLocation.Value = location;
                pm.DossierLocationStreetAddress.Value = location.StreetAddress.Value;
                pm.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = location.UniqueIdentifier.Value;
            }
        }

        /// <summary>
        /// Resets the same fields that CommonLocation sets, using a new empty location and empty
        /// strings.
        /// </summary>
        private void CleanDossierAddress()
        {
            Model.DossierMainLocation.Value = new LocationModel();
            Model.DossierLocationStreetAddress.Value = "";
            Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = "";
            if (Model.ParentModel is BuyerDossierEditModel)
            {
                BuyerDossierEditModel pm = (BuyerDossierEditModel)Model.ParentModel;
                pm.DossierMainLocation.Value = new LocationModel();
                pm.DossierLocationStreetAddress.Value = "";
                pm.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = "";
            }
        }

        /// <summary>UpdateDossierMainLocation method</summary>
        public ActionResult UpdateDossierMainLocation(string popupModelKey)
        {
            // The popup model is looked up by its key, and its type decides where the location
            // comes from.
            object popup = this.GetModelInstance(popupModelKey);
            LocationModel location = null;
            if (popup is LocationSelectViewInMarketplaceModel)
            {
                LocationSelectViewInMarketplaceModel popup2 = (LocationSelectViewInMarketplaceModel)popup;
                using (CommonServiceClient client = new CommonServiceClient())
                {
                    LocationGetByUniqueIdentifierRequestMessage getLocRequest = new LocationGetByUniqueIdentifierRequestMessage(CurrentUserContext);
                    // The select popup yields a unique identifier taken from the first entry of
                    // its selected locations.
                    getLocRequest.UniqueIdentifier = popup2.SelectedLocation.Value[0].Value;
                    var getLocResponse = client.LocationGetByUniqueIdentifier(getLocRequest);
                    // A missing response or result leaves the location null, which clears the
                    // address below.
                    if (getLocResponse != null && getLocResponse.QueryResult != null)
                    {
                        location = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(null, getLocResponse.QueryResult);
                    }
                }
            }
            else if (popup is LocationEditInMarketplaceModel)
            {
                LocationEditInMarketplaceModel popup2 = (LocationEditInMarketplaceModel)popup;
                // The edit popup already holds the location, so no service call is needed.
                location = popup2.CurrentLocation.Value;
            }
            // Any other popup type, or a null lookup, also leads to the address being cleared.
            if (location != null)
            {
                CommonLocation(location);
            }
            else
            {
                CleanDossierAddress();
            }
            // Renders the contract details fieldset again so the new address appears.
            InitializeObjectContractAreaContractDetailsElement();
            using (System.Web.UI.HtmlTextWriter output = base.CreateHtmlTextWriter())
            {
                this._fdsObjectContractAreaTblContractDetails.Render(output);
            }
            return new EmptyResult();
        }

        /// <summary>RefreshEditLocationData method</summary>
        public ActionResult RefreshEditLocationData(string popupModelKey)
        {
            LocationEditInMarketplaceModel popup = this.GetModelInstance<LocationEditInMarketplaceModel>(popupModelKey);
            // An unknown key produces an empty result and leaves the model as it was.
            if (popup == null)
            {
                return new EmptyResult();
            }
            Model.DossierMainLocation.Value = popup.CurrentLocation.Value;
            // Unlike CommonLocation, this stores the text from GetFullLocation as the street
            // address and updates only this model, not a parent buyer dossier model.
            Model.DossierLocationStreetAddress.Value = popup.CurrentLocation.Value.GetFullLocation();
            Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = popup.CurrentLocation.Value.UniqueIdentifier.Value;
            this.InitializeObjectContractAreaContractDetailsElement();
            using (System.Web.UI.HtmlTextWriter output = base.CreateHtmlTextWriter())
            {
                this._fdsObjectContractAreaTblContractDetails.Render(output);
            }
            return new EmptyResult();
        }
    }
}
