/*
 * Runs a modal flow that searches buyer catalogs, shows the lots of a chosen catalog, and confirms
 * the user's lot selection back to the window that opened it. Opening the modal sets the AllLots
 * perspective and runs a first catalog search. Searching and paging refill
 * Model.FoundBuyerCatalogs through PerformProcessSearch, and RefreshGrid then renders the grid.
 * Choosing a catalog stores its id and name in the model, renders the name and loads that
 * catalog's lots into the lots grid. The SingleLot view loads the lots still available for the
 * current request. All actions share state only through Model, and each service call opens its own
 * TenderingServiceClient inside a using block.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Logger;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ModalWindows;
using AlneDex.BLTemplate.Mvc.Helpers.BusinesslineIcons;
using AlneDex.BLTemplate.Mvc.Helpers.PageLoad;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Resources.DefaultSentences.FrameworkMvcSentences;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Helpers.ApplicationHelpers.DropDownHelper;
using AlneDex.BLTemplate.Services.Contracts.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus.Splitbutton;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paginators.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paginators.Sort;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.DataGridControl;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Helpers.Models.TableModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElements.StaticControls.Labels;
using AlneDex.BLTemplate.Mvc.Helpers.MenuHelper;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Renderer.AvailableLots;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Commands.TabRelated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Helpers.GeneratorHelpers.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.HTMLControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ComponentAPITreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ModalWindows;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using AlneDex.BLTemplate.Mvc.Helpers.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources.DefaultSentences;
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ComponentAPITreeModel;
using AlneDex.BLTemplate.Mvc.Helpers.Validations;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DropDown;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paginators.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paginators.Sort;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.DataGridControl;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Helpers.ApplicationHelpers.DropDownHelper;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ComponentAPITreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElements.ListViews;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Overrides the Internal hooks of the generated base class, which also provides Model, the
    /// grid and text elements and the Initialize methods used below.
    /// </summary>
    public class SelectBuyerCatalogLotsController : SelectBuyerCatalogLotsControllerGenerated
    {
        #region Action Methods
        /// <summary>
        /// Initialize all view elements for initial view state.
        /// </summary>
        protected override ActionResult SelectInternal()
        {
            // The perspective is set before the search and the base call, so the base call
            // receives a model already in the AllLots state with catalogs filled in.
            Model.CurrentPerspective = SelectBuyerCatalogLotsPerspectiveEnum.AllLots; // Set current perspective to be the select buyer catalog one.

            // Passing false replaces FoundBuyerCatalogs instead of merging into it; on a first
            // open StartIndex and EndIndex may be unset, so the search falls back to row 1 and the
            // configured page size.
            PerformProcessSearch(false); // Initialize Buyer Catalogs grid to default view.

            return base.SelectInternal();
        }

        /// <summary>
        /// Initialize all view elements for buyer catalog available lots initial view state.
        /// </summary>
        protected override ActionResult ViewBuyerCatalogAvailableLotsInternal()
        {
            Model.CurrentPerspective = SelectBuyerCatalogLotsPerspectiveEnum.SingleLot; // Set current perspective to be the buyer catalog available lots one.

            // Load the available lots of the selected buyer catalog for the current request.
            LoadBuyerCatalogAvailableLots((long)Model.RequestId.Value.Value, (long)Model.SelectedBuyerCatalogId.Value.Value);

            // Both ids are read through their nested Value with no HasValue check, so they must
            // already be set; the lots go only into Model.AvailableLots and nothing is rendered
            // here before the base call.
            return base.ViewBuyerCatalogAvailableLotsInternal();
        }

        #region Select Buyer Catalog Methods
        /// <summary>
        /// Handles the armed Select Buyer Catalog command event, by rendering the selected buyer catalog text, loading the catalog lots and rendering results
        /// in the lots grid.
        /// </summary>
        protected override ActionResult SelectBuyerCatalogInternal()
        {
            // The chosen id and name go into the model first, because the name element and
            // LoadBuyerCatalogLots both read them from the model rather than from these members.
            Model.SelectedBuyerCatalogId.Value = SelectBuyerCatalogBuyerCatalogId;
            Model.SelectedBuyerCatalogName.Value = SelectBuyerCatalogBuyerCatalogName;

            // The element is re-created after the model changes so the rendered text shows the
            // newly chosen catalog name.
            InitializeSelectedBuyerCatalogNameGenElement();
            // Output comes from rendering elements through this writer; the action itself returns
            // EmptyResult and no view.
            using (var writer = CreateHtmlTextWriter())
            {
                _txaSelectedBuyerCatalogNameGen.Render(writer);
            }

            // This is the second render of the action: the lots grid follows the name text, but
            // only when the service returns a result.
            LoadBuyerCatalogLots((long)Model.SelectedBuyerCatalogId.Value.Value); // Load buyer catalog lots from received ID.

            return new EmptyResult();
        }

        /// <summary>
        /// Loads buyer catalog lots from the received buyer catalog.
        /// </summary>
        /// <param name="buyerCatalogID">The ID of the buyer catalog.</param>
        private void LoadBuyerCatalogLots(long buyerCatalogID)
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                GetAllBuyerCatalogLotsRequestMessage request = new GetAllBuyerCatalogLotsRequestMessage(UserContext.CurrentUserContext); // Initialize request message.

                // The id is taken from the model, which SelectBuyerCatalogInternal set just before
                // this call.
                request.BuyerCatalogID = (long)Model.SelectedBuyerCatalogId.Value.Value;

                var response = client.GetAllBuyerCatalogLots(request); // Perform request.

                // On a null QueryResult, Model.Lots keeps its earlier contents and the lots grid
                // is not rendered at all.
                if (response.QueryResult != null)
                {
                    // A null first argument makes Transform build a fresh tree from the response,
                    // unlike the merge path in PerformProcessSearch.
                    Model.Lots.Value = TenderingModelsAdapter.Transform(null, response.QueryResult); // Fill model from response contract.

                    RefreshLotsGrid(); // Refresh lots grid element.
                }
            }
        }
        #endregion


        /// <summary>
        /// Loads buyer catalog available lots to be associated.
        /// </summary>
        /// <param name="requestID">The ID of the request.</param>
        /// <param name="buyerCatalogID">The ID of the buyer catalog.</param>
        private void LoadBuyerCatalogAvailableLots(long requestID, long buyerCatalogID)
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                GetAvailableBuyerCatalogLotsByRequestRequestMessage request = new GetAvailableBuyerCatalogLotsByRequestRequestMessage(UserContext.CurrentUserContext); // Initialize request message.

                request.BuyerCatalogID = buyerCatalogID;
                request.RequestID = requestID;

                var response = client.GetAvailableBuyerCatalogLotsByRequest(request); // Perform request.

                // On a null QueryResult, AvailableLots keeps whatever it held before.
                if (response.QueryResult != null)
                {
                    Model.AvailableLots.Value = TenderingModelsAdapter.Transform(null, response.QueryResult); // Fill model from response contract.
                }
            }
        }

        /// <summary>
        /// Handles the armed search command event, by performing the request action and rendering found buyer catalogs in found buyer catalogs grid.
        /// </summary>
        protected override ActionResult SearchInternal()
        {
            // A new search always restarts at the first window of rows; with a default size of 50,
            // rows 1 to 50 are requested.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = CommonSettings.DefaultGridDatasourceSize;

            PerformProcessSearch(false); // Perform request, and fill model from response.

            // Page numbers passed to the paginator are zero-based, so 0 shows the first page.
            RefreshGrid(0); // Load view element at page #1

            return new EmptyResult();
        }

        protected override ActionResult AddMultipleLotsBuyerCatalogInternal()
        {
            // Confirming with lots selected closes the modal and calls the opener's callback;
            // otherwise an error message is shown and the modal stays open.
            // AddSingleLotBuyerCatalogInternal follows the same rule.
            if (Model.LotsSelected.HasValue)
            {
                return CloseModalAndCallOpenerCallBackAction();
            }
            AddMessageToPanel(MessageType.Error, TenderingMessages.SelectBuyerCatalogLotsNoSelectedLots.Value);

            return new EmptyResult();
        }

        protected override ActionResult AddSingleLotBuyerCatalogInternal()
        {
            if (Model.LotsSelected.HasValue)
            {
                return CloseModalAndCallOpenerCallBackAction();
            }
            AddMessageToPanel(MessageType.Error, TenderingMessages.SelectBuyerCatalogLotsNoSelectedLots.Value);

            return new EmptyResult();
        }
        #endregion

        #region Search related methods
        /// <summary>
        /// With mantainPreviousValues false the found catalogs are replaced; with true the response
        /// is merged into the existing tree so earlier pages stay loaded.
        /// </summary>
        protected void PerformProcessSearch(bool mantainPreviousValues)
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                BuyerCatalogSimpleSearchRequestMessage request = new BuyerCatalogSimpleSearchRequestMessage(UserContext.CurrentUserContext); // Initialize request message.
                request.QueryParameters = new BuyerCatalogSimpleSearchQueryParametersDataContract(); // Initialize query parameters.

                // The text is wrapped in % wildcards so it matches anywhere; for example "pen"
                // becomes "%pen%". Null or empty text leaves InputText unset.
                if (!string.IsNullOrEmpty(SearchInputText))
                {
                    request.QueryParameters.InputText = "%" + SearchInputText + "%";
                }
                // These filters are fixed for every search: privately managed, activated catalogs
                // of the user's current company.
                request.QueryParameters.CatalogType = BuyerCatalogTypeDataContract.PrivatelyManaged;
                request.QueryParameters.ActivationState = BaseStateDataContract.Activated;
                request.QueryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;

                // The window defaults to row 1 when the model holds no start index.
                if (Model.StartIndex.HasValue)
                    request.QueryParameters.StartIdx = (long?)Model.StartIndex.Value;
                else
                    request.QueryParameters.StartIdx = 1;

                // This fallback reads the size from AppSettings, while SearchInternal uses
                // CommonSettings; int.Parse throws if the key is missing or not a whole number.
                if (Model.EndIndex.HasValue)
                    request.QueryParameters.EndIdx = (long?)Model.EndIndex.Value;
                else
                    request.QueryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

                // A category filter is sent only when the model carries one.
                if (Model.CategorySystemCode.HasValue)
                {
                    request.QueryParameters.CategorySystemCode = Model.CategorySystemCode.Value;
                }

                var response = client.BuyerCatalogSimpleSearch(request); // Perform request.

                // QueryResult is passed on without a null check, unlike the two lot loaders.
                if (!mantainPreviousValues)
                    Model.FoundBuyerCatalogs.Value = TenderingModelsAdapter.Transform(null, response.QueryResult); // Fill model from response contract.
                else
                    TenderingModelsAdapter.Transform(Model.FoundBuyerCatalogs.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// Rows are fetched only when nothing is loaded yet, or when the requested end lies past
        /// both the loaded row count and the last requested EndIndex; otherwise the page is served
        /// from rows already in the model.
        /// </summary>
        protected override ActionResult FoundBuyerCatalogsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (Model.FoundBuyerCatalogs == null ||
                (endIdx > Model.FoundBuyerCatalogs.Value.ChildNodesCount &&
                 endIdx > Model.EndIndex.Value.Value))
            {
                // The incoming indexes are shifted by one before the search; for example startIdx
                // 50 and endIdx 60 give StartIndex 51 and EndIndex 61.
                Model.StartIndex.Value = startIdx + 1;
                Model.EndIndex.Value = endIdx + 1;
                // When catalogs already exist, the new rows are merged into them; when none exist,
                // the fresh result replaces the empty value.
                PerformProcessSearch(Model.FoundBuyerCatalogs != null);
            }

            // The grid is re-rendered at the requested page whether or not new rows were fetched.
            RefreshGrid(pageNumber);

            return new EmptyResult();
        }
        #endregion

        #region Aux Methods
        /// <summary>
        /// The page is set after re-initialising because initialisation builds a new element; a
        /// grid without a paginator is rendered without setting a page.
        /// </summary>
        private void RefreshGrid(int pageNumber)
        {
            InitializeFoundBuyerCatalogsElement(); // Reinstantiate element view with new model.
            if (_grdFoundBuyerCatalogs.ActivePaginator != null)
            {
                _grdFoundBuyerCatalogs.ActivePaginator.CurrentPage = pageNumber; // Set the current page of the paginated control
            }

            using (var writer = CreateHtmlTextWriter())
            {
                _grdFoundBuyerCatalogs.Render(writer);
            }
        }

        /// <summary>
        /// The lots grid is rebuilt from Model.Lots and rendered in full, with no paging state to
        /// restore.
        /// </summary>
        private void RefreshLotsGrid()
        {
            InitializeCatalogLotsGridElement(); // Reinstantiate element view with new model.

            using (var writer = CreateHtmlTextWriter())
            {
                _grdCatalogLotsGrid.Render(writer);
            }
        }
        #endregion
    }
}
