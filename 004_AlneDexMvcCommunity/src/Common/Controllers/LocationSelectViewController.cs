/*
 * Drives a location picker dialog that searches locations through a service client, shows the
 * results in a paged grid, and passes the chosen location back to the opener through a callback.
 * Search, paging and refresh actions set a start and end index window on the model. PerformSearch
 * fetches that window and either replaces the stored result tree or appends to it. RefreshGrid
 * then stores the page number, rebuilds the grid element and renders it. The model keeps the
 * window, page number, results and selection from one action to the next, and the country and city
 * columns are filled by walking cached reference-data locations up their parent chain.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Common.Controllers.Generated;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Common.Controllers
{
    public class LocationSelectViewController : LocationSelectViewControllerGenerated
    {
        #region Action Handlers

        #region Search

        protected override ActionResult SearchInternal()
        {
            return base.SearchInternal();
        }

        #endregion

        #region Set Selected Location

        protected override ActionResult SetSelectedLocationInternal()
        {
            // validations
            if (!Model.SelectedLocation.HasValue)
            {
                AddMessageToPanel(MessageType.Error, CommunitySentences.CommonMessages.LocationSelectViewSelectionValidation.Value);
                // An empty result keeps the dialog open with the error shown, so the opener
                // callback runs only after a location has been selected.
                return new EmptyResult();
            }

            // call back
            return CloseModalAndCallOpenerCallBackAction();
        }

        #endregion

        #region Search Locations

        protected override ActionResult SearchLocationsInternal()
        {
            Model.LocationsStartIdx.Value = 0;
            // Restarts at the first batch: with DefaultGridDatasourceSize set to 100 the window
            // becomes 0 to 99. int.Parse throws if the setting is missing or not a number.
            Model.LocationsEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]) - 1;
            // Passing false replaces earlier results, so a new search never mixes with rows from
            // the previous criteria.
            PerformSearch(false);
            RefreshGrid(0);
            return new EmptyResult();
        }

        #endregion

        #region Reset Search Criteria

        protected override ActionResult ResetSearchCriteriaInternal()
        {
            // reset current search criteria
            ResetCurrentSearchCriteria();

            // refresh the main table
            InitializeMainFormContainerTableElement();

            // The main form table is rebuilt and rendered again so the cleared inputs appear on
            // the page.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _frmMainFormTblContainerTable.Render(writer);
            }

            return new EmptyResult();
        }

        #endregion

        #region Locations Go TO Page

        protected override ActionResult LocationsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // More data is needed only when the requested end lies past the rows already loaded;
            // otherwise the loaded rows are just paged again.
            if (endIdx > Model.LocationsSearchResults.Value.ChildNodesCount)
            {
                // Falls back to the default first window if no end index has been stored yet.
                if (!Model.LocationsEndIdx.Value.HasValue)
                    Model.LocationsEndIdx.Value =
                        int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]) - 1;

                // Example: rows 0 to 99 are loaded and the grid asks for 100 to 109. Since 109 >
                // 100 and 100 >= 99, the next batch is fetched; a request for 90 to 109 with the
                // same state fails this check and only repages.
                if (startIdx >= Model.LocationsEndIdx.Value.Value)
                {
                    // The new start is the index after the last one loaded and the end moves on by
                    // the batch size, e.g. end 99 with a batch size of 100 gives 100 to 199.
                    Model.LocationsStartIdx.Value = Model.LocationsEndIdx.Value.Value + 1;
                    Model.LocationsEndIdx.Value = Model.LocationsStartIdx.Value.Value +
                                                    int.Parse(ConfigurationManager.AppSettings[
                                                        "DefaultGridDatasourceSize"]) - 1;
                    // Appending keeps the earlier batches in place, so the rows of pages already
                    // seen keep their positions.
                    PerformSearch(true);
                }
            }

            RefreshGrid(pageNumber);
            return new EmptyResult();
        }

        #endregion

        #region Refresh Locations Grid

        /// <summary>
        /// Runs the search again for the stored index window, replaces the results, and redraws the
        /// grid on the stored page, or on page 0 if none is stored.
        /// </summary>
        public ActionResult RefreshLocationsGrid(string popupModelKey)
        {
            // perform search
            PerformSearch(false);

            RefreshGrid(Model.LocationsPageNumber.HasValue ? Model.LocationsPageNumber.Value.Value : 0);
            return new EmptyResult();
        }

        #endregion

        #region Helpers

        private void PerformSearch(bool maintainPreviousResults)
        {
            // Makes sure a container exists so that AddRange has a target in append mode; a null
            // left by the reset is replaced here.
            if (!Model.LocationsSearchResults.HasValue)
                Model.LocationsSearchResults.Value = new NodeBase<LocationModelValueNode>();

            // The using block disposes the client once the single call has returned.
            using (var proxy = new CommonServiceClient())
            {
                // create search locations request message
                var requestMessage = new SearchLocationsRequestMessage(UserContext.CurrentUserContext);

                // set criteria
                requestMessage.QueryParameters = new SearchLocationsQueryParametersDataContract();
                // Results are always limited to the current user's company.
                requestMessage.QueryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;

                // Empty inputs add no criterion. Non-empty text is wrapped in % on both sides,
                // like a SQL LIKE pattern for a substring match.
                if (!string.IsNullOrEmpty(SearchLocationsAddressInputText))
                    requestMessage.QueryParameters.Address = "%" + SearchLocationsAddressInputText + "%";
                if (!string.IsNullOrEmpty(SearchLocationsZipInputText))
                    requestMessage.QueryParameters.ZipCode = "%" + SearchLocationsZipInputText + "%";

                FillQueryParameters(requestMessage.QueryParameters);

                // search locations
                var responseMessage = proxy.SearchLocations(requestMessage);

                // Casting null picks the overload of Transform, which builds a new node tree from
                // the query result.
                var result = CommonModelsAdapter.Transform((NodeBase<LocationModelValueNode>)null, responseMessage.QueryResult);

                if (maintainPreviousResults)
                    Model.LocationsSearchResults.Value.AddRange(result);
                else
                    Model.LocationsSearchResults.Value = result;
            }
        }

        private void FillQueryParameters(SearchLocationsQueryParametersDataContract queryParameters)
        {
            // Uses the same defaults as the search actions when no window is stored: start 0 and
            // end at the batch size minus one.
            queryParameters.StartIdx = Model.LocationsStartIdx.HasValue ? Model.LocationsStartIdx.Value.Value : 0;
            queryParameters.EndIdx = Model.LocationsEndIdx.HasValue
                ? Model.LocationsEndIdx.Value.Value
                : int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]) - 1;
        }

        private void SetGridState()
        {
            // DefaultGridPageSize sets how many rows one grid page shows, while
            // DefaultGridDatasourceSize sets how many rows one search fetches.
            _grdLocations.SetCurrentPagingStyle(PaginatorStyleType.Online);

            if (Model.LocationsPageNumber.HasValue && _grdLocations.ActivePaginator != null)
            {
                _grdLocations.ActivePaginator.CurrentPage = Model.LocationsPageNumber.Value.Value;
                _grdLocations.ActivePaginator.PageSize =
                    int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        private void RefreshGrid(int pageNumber)
        {
            // The page number must be stored before the grid is rebuilt, because SetGridState
            // reads it from the model afterwards.
            Model.LocationsPageNumber.Value = pageNumber;
            InitializeLocationsElement();
            SetGridState();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdLocations.Render(writer);
            }
        }

        private void ResetCurrentSearchCriteria()
        {
            SearchLocationsAddressInputText = string.Empty;
            SearchLocationsZipInputText = string.Empty;
            Model.SelectedLocation.Value = null;
            // Setting the results to null means the next PerformSearch creates a fresh container.
            Model.LocationsSearchResults.Value = null;
        }

        #endregion

        #region Call Backs

        /// <summary>
        /// When a callback URL is set, the newly added location is selected and handed to the
        /// opener. Otherwise the first batch is reloaded, but the grid is not rendered again in
        /// this action.
        /// </summary>
        protected override ActionResult OnLocationAddedInternal()
        {
            // determine if a callback has been specified
            if (Model.CallBackUrl != null && Model.CallBackUrl.HasValue)
            {
                LocationEditModel savedModel = GetModelInstance<LocationEditModel>(OnLocationAddedPopupModelKey);
                Model.SelectedLocation.Value = new NodeBase<StringValueNode>();
                // The selection is a node holding the saved location's unique identifier as its
                // only child.
                Model.SelectedLocation.Value.AddChildNode(savedModel.CurrentLocation.Value.UniqueIdentifier);

                return CloseModalAndCallOpenerCallBackAction();
            }

            // refresh current search results
            Model.LocationsStartIdx.Value = 0;
            Model.LocationsEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]) - 1;
            PerformSearch(false);

            return new EmptyResult();
        }

        #endregion

        #endregion

        #region Generation

        public override MVCViewSpan InitializeLocationCityColP2GenLocationAddressElement(
            MVCViewElement locationCityColColumn, LocationModelValueNode item, int rowIdxLocations)
        {
            var cityCol = base.InitializeLocationCityColP2GenLocationAddressElement(locationCityColColumn, item,
                rowIdxLocations);
            // The city column shows the name of the level-2 location found in the item's location
            // chain.
            cityCol.Text = new StringValueWrapper(GetLocationName(2, item));
            return cityCol;
        }

        public override MVCViewSpan InitializeLocationCountryP2GenLocationCountryElement(
            MVCViewElement locationCountryColumn, LocationModelValueNode item, int rowIdxLocations)
        {
            var countryCol = base.InitializeLocationCountryP2GenLocationCountryElement(locationCountryColumn, item,
                rowIdxLocations);
            // The country column shows the name of the level-1 location found in the same chain.
            countryCol.Text = new StringValueWrapper(GetLocationName(1, item));
            return countryCol;
        }

        /// <summary>
        /// Starts from the item's selected location in the cache and follows the parent links until
        /// it reaches a location of the requested level. Example: for a chain of levels 3, 2 and 1
        /// with level 2 requested, the parent's description is returned. An empty string is
        /// returned when there is no code, the code is not in the cache, or no location in the
        /// chain has that level.
        /// </summary>
        private string GetLocationName(int level, LocationModelValueNode item)
        {
            if (!string.IsNullOrEmpty(item.Value.SelectedLocationCode.Value))
            {
                LocationRefDataModel loc = LocationRefDataCache.Instance.Get(item.Value.SelectedLocationCode.Value);
                while (loc != null)
                {
                    if (loc.Level.Value.Value == level)
                    {
                        return loc.Description.Value;
                    }

                    loc = loc.ParentLocation.Value;
                }
            }

            return "";
        }

        #endregion
    }
}
