/*
 * Drives a supplier search page for annual purchasing plans, with two result grids: plans already
 * purchased, and acquisition needs filtered as not purchased or all. Search, paging, ordering and
 * export handlers read the filters kept in Model, turn them into service query parameters, call
 * AppServiceClient and render only the changed fragment through CreateHtmlTextWriter, returning an
 * EmptyResult. Rows are fetched in blocks of maximumDataSourceSize, and the start and end indices
 * stored in Model let later page requests fetch only the next block. Export all starts a server
 * job that the page polls until the file is ready.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Referencedata.Models;
using AlneDex.Mvc.Community.App.Controllers.Generated;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Client.Views.Common;
using Fenlalio.ReferenceData.Services.Contracts.Views.Common;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Services.Community.Contracts.App.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Mvc.Community.App.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.App.Controllers
{
    public class AnnualPurchasingPlanManagementPublicController : AnnualPurchasingPlanManagementPublicControllerGenerated
    {
        #region Class attributes
        /// <summary>
        /// With maximumGridSize at 5, one fetch of 10 rows fills two grid pages; both paging
        /// handlers move their stored end index forward by at least this amount.
        /// </summary>
        private int maximumDataSourceSize = 10; //number of items obtained from DB, had to be hardcoded because of type Int64 in Data contract
        /// <summary>
        /// Page size given to both grid paginators each time a grid is configured, in IndexInternal
        /// and in the two Refresh...Grid methods.
        /// </summary>
        private int maximumGridSize = 5; //number of items in Grid
        #endregion

        /// <summary>
        /// Runs for each row of the purchased plans grid: it takes the icon image built by the base
        /// class and adds a translated title attribute, which browsers show as hover text, with the
        /// English text passed as the default.
        /// </summary>
        public override MVCViewImage InitializeGridAppColumnIconImgInfoElement(MVCViewElement gridAppColumnIconColumn, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item, int rowIdxGridAPP)
        {
            MVCViewImage gridAppColumnIconImgInfoElement = base.InitializeGridAppColumnIconImgInfoElement(gridAppColumnIconColumn, item, rowIdxGridAPP);
            gridAppColumnIconImgInfoElement.AddAttributes[new StringValueWrapper("title")] = new StringValueWrapper(TranslatorManager.GetSentenceValue("BusinessLine.App.AnnualPurchasingPlanMessages.PAAmodified", SentenceTypeDataContract.Message, "The PAA have been modified"));
            return gridAppColumnIconImgInfoElement;
        }

        /// <summary>
        /// Rebuilds the whole search form when the search mode changes and keeps only the year and
        /// mode the user chose. RefreshMainForm goes through SetAttributesDefaults, so every other
        /// filter, both order settings and both result lists are reset. Each branch passes only the
        /// values that are set, so for example a chosen mode with an empty year calls
        /// RefreshMainForm(null, mode).
        /// </summary>
        protected override ActionResult OnSearchForChangedInternal(FormCollection frmData)
        {
            bool validSearchFor = true;
            bool validYear = true;

            // SelectedSearchFor wraps a nullable value, so the wrapper, its HasValue and the inner
            // nullable all have to be checked before .Value.Value can be read.
            if (Model.SelectedSearchFor == null || !Model.SelectedSearchFor.HasValue || !Model.SelectedSearchFor.Value.HasValue)
            {
                validSearchFor = false;
            }

            if (Model.SelectedYear != null && Model.SelectedYear.HasValue && Model.SelectedYear.Value.HasValue)
            {
                validYear = true;
            }
            else
            {
                validYear = false;
            }

            // validYear != false is the same test as validYear; when both values are set, both are
            // kept in the refreshed form.
            if (validSearchFor && validYear != false)
            {
                RefreshMainForm(Model.SelectedYear.Value.Value,
                    Model.SelectedSearchFor.Value.Value);
            }
            else if (validSearchFor)
            {
                int? year = null;

                RefreshMainForm(year,
                    Model.SelectedSearchFor.Value.Value);
            }
            else if (validYear)
            {
                // This branch runs only when the mode is empty and the year is set, so the mode is
                // cleared and the year stays.
                RefreshMainForm(Model.SelectedYear.Value.Value);
            }
            else
            {
                // Neither value is set, so the form is rebuilt with both empty.
                RefreshMainForm();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// A year change re-renders only the buttons area of the form; the filters and any loaded
        /// results stay in Model untouched.
        /// </summary>
        protected override ActionResult OnYearChangedInternal(FormCollection frmData)
        {
            InitializeMainFormMainTableRowButtonsCellButtonButtonsElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons.Render(writer);
                WriteElementChangeInstructions(writer, _frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons, true, true, false, false);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Reset puts the form into the same filter state IndexInternal starts from, the current
        /// year in purchased mode, but renders it with empty result lists instead of loading the
        /// first block of purchased plans.
        /// </summary>
        protected override ActionResult ResetSearchInternal(FormCollection frmData)
        {
            RefreshMainForm(DateTime.Now.Year, SupplierSearchForDataContract.Purchased);
            return new EmptyResult();
        }

        /// <summary>
        /// Runs a fresh search from the first row for the selected mode; with no mode selected it
        /// returns without calling the service.
        /// </summary>
        protected override ActionResult SearchInternal(FormCollection frmData)
        {
            if (Model.SelectedSearchFor == null || !Model.SelectedSearchFor.HasValue || !Model.SelectedSearchFor.Value.HasValue)
            {
                return new EmptyResult();
            }
            // A purchased search first puts both grids back to their default order, which drops
            // any earlier column sort; the acquisition needs branch keeps whatever order
            // GridAcqNeedOrderParam holds.
            if (Model.SelectedSearchFor.Value.Value == SupplierSearchForDataContract.Purchased)
            {
                Model.GridAcqNeedOrderParam.Value = SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.AcquisitionsNeedsBeginDateAsc;
                Model.GridAppOrderParam.Value = SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.PublicationDateAsc;
                SearchForAPP();
            }
            else if (Model.SelectedSearchFor.Value.Value == SupplierSearchForDataContract.NotPurchased
                || Model.SelectedSearchFor.Value.Value == SupplierSearchForDataContract.All)
            {
                // NotPurchased and All share the acquisition needs grid;
                // FillAcquisitionsNeedsQueryParameters turns the mode into the ANtype sent to the
                // service.
                SearchForAcquisitionsNeeds();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Exports the same selection that SearchInternal would show, but the export methods ask
        /// for every matching row, from 1 to Int32.MaxValue, instead of one block.
        /// </summary>
        protected override ActionResult ExportSearchInternal()
        {
            if (Model.SelectedSearchFor == null || !Model.SelectedSearchFor.HasValue || !Model.SelectedSearchFor.Value.HasValue)
            {
                return new EmptyResult();
            }
            if (Model.SelectedSearchFor.Value.Value == SupplierSearchForDataContract.Purchased)
            {
                ExportForAPP();
            }
            else if (Model.SelectedSearchFor.Value.Value == SupplierSearchForDataContract.NotPurchased
                || Model.SelectedSearchFor.Value.Value == SupplierSearchForDataContract.All)
            {
                ExportForAcquisitionsNeeds();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Entry point for the page. It resets every filter to the current year in purchased mode,
        /// then loads rows 1 to maximumDataSourceSize of purchased plans into Model before
        /// base.IndexInternal runs. AppPageNumber is set to 0 so the paginator below starts on the
        /// first page.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            SetAttributesDefaults(DateTime.Now.Year, SupplierSearchForDataContract.Purchased);
            Model.AppStartIndex.Value = 1;
            Model.AppEndIndex.Value = maximumDataSourceSize;
            Model.ResultsAPP.Value.ClearChildNodes();
            Model.ResultsAPP.Value = ApplySearchForAPP(false, Model.ResultsAPP.Value, Model.AppStartIndex.Value, Model.AppEndIndex.Value);
            UpdateCurrentContextUrl();
            Model.AppPageNumber.Value = 0;
            ActionResult result = base.IndexInternal();

            // The APP grid paginator is set after the base call, with the stored page number and a
            // page size of maximumGridSize, the same settings RefreshAppGrid applies on later
            // requests.
            _grdGridAPP.SetCurrentPagingStyle(PaginatorStyleType.Advanced);
            if (Model.AppPageNumber.HasValue && _grdGridAPP.ActivePaginator != null)
            {
                _grdGridAPP.ActivePaginator.CurrentPage = Model.AppPageNumber.Value.Value;
                _grdGridAPP.ActivePaginator.PageSize = maximumGridSize;
            }

            return result;
        }

        #region GridAcquisitionsNeeds
        /// <summary>
        /// After the base class builds the acquisition needs grid, the begin date and duration
        /// header columns get the same treatment: a pixel width is turned into an inline min-width
        /// marked !important, and the header gets the OrderByColumn and WrapTextNormal classes. For
        /// example a 120 pixel header width becomes the style min-width:120px!important.
        /// </summary>
        public override void InitializeGridAcquisitionsNeedsElement()
        {
            base.InitializeGridAcquisitionsNeedsElement();

            var beginDateHeader = _grdGridAcquisitionsNeeds.HeaderColumns.Where(col => col.Id == "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnBeginDate").FirstOrDefault();

            // Only pixel widths are copied; an empty width or a width in another unit leaves the
            // style attribute alone, and the CSS classes are still set.
            if (!beginDateHeader.Width.IsEmpty && beginDateHeader.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                beginDateHeader.Attributes.Add("style", "min-width:" + beginDateHeader.Width.Value + "px!important");
            }
            beginDateHeader.CssClass = "OrderByColumn WrapTextNormal";


            var durationHeader = _grdGridAcquisitionsNeeds.HeaderColumns.Where(col => col.Id == "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDuration").FirstOrDefault();

            if (!durationHeader.Width.IsEmpty && durationHeader.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                durationHeader.Attributes.Add("style", "min-width:" + durationHeader.Width.Value + "px!important");
            }
            durationHeader.CssClass = "OrderByColumn WrapTextNormal";
        }
        #endregion

        #region Location

        /// <summary>
        /// Passing null empties SelectedLocationList and SelectedLocationDelete, so later searches
        /// send no location code.
        /// </summary>
        protected override ActionResult DeleteLocationTagInternal()
        {
            // UpdateLocationFields builds and renders the tag.
            UpdateLocationFields(null);

            return new EmptyResult();
        }

        /// <summary>
        /// Called after the location tree popup closes. Its model is read back by
        /// OnLocationSelectedPopupModelKey, and only the first selected location is used even when
        /// several were picked. An empty selection clears the location fields the same way deleting
        /// the tag does.
        /// </summary>
        protected override ActionResult OnLocationSelectedInternal()
        {
            var modelEntityTreeViewResult = GetModelInstance<LocationTreeViewModel>(OnLocationSelectedPopupModelKey);


            if (!modelEntityTreeViewResult.SelectedLocations.HasValue || modelEntityTreeViewResult.SelectedLocations.Value.ChildNodesCount == 0)
            {
                UpdateLocationFields(null);
                return new EmptyResult();
            }

            UpdateLocationFields(modelEntityTreeViewResult.SelectedLocations.Value[0].Value);
            return new EmptyResult();
        }


        /// <summary>
        /// Both location fields are reset first, so a null or empty code leaves them empty, while a
        /// code fills them from LocationRefDataCache. The tag element is then rebuilt from Model
        /// and rendered as the response fragment.
        /// </summary>
        private void UpdateLocationFields(string selectedLocationCode, bool refreshOtherFields = true)
        {
            Model.SelectedLocationList.Value = new NodeBase<LocationRefDataModelValueNode>();
            Model.SelectedLocationDelete.Value = new LocationRefDataModel();

            if (!String.IsNullOrEmpty(selectedLocationCode))
            {
                // If the cache returns null, UpdateLocationFieldsStrings does nothing and the
                // fields keep their reset values.
                LocationRefDataModel selectedLocation = LocationRefDataCache.Instance.Get(selectedLocationCode);

                UpdateLocationFieldsStrings(selectedLocation);
            }

            InitializeLocationTagElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _tagLocationTag.Render(writer);
            }
        }

        /// <summary>
        /// Stores the chosen location as the single entry of SelectedLocationList and rewrites its
        /// description as a short label. The loop walks from the location up through ParentLocation
        /// and keeps the descriptions of the level 1, 2 and 3 entries it meets; the deepest level
        /// found decides the label. For example a level 3 location P under county C gives 'C - P',
        /// a level 2 location C gives 'C', and a level 1 location gives its own description.
        /// </summary>
        private void UpdateLocationFieldsStrings(LocationRefDataModel chosenLocation)
        {
            if (chosenLocation != null)
            {
                string district = null, county = null, parish = null;

                Model.SelectedLocationDelete.Value = chosenLocation;
                Model.SelectedLocationList.Value = new NodeBase<LocationRefDataModelValueNode>();
                Model.SelectedLocationList.Value.AddChildNode(new LocationRefDataModelValueNode(chosenLocation));

                while (chosenLocation != null)
                {
                    if (chosenLocation.Level.Value == 1)
                    {
                        district = chosenLocation.Description.Value;
                    }
                    else if (chosenLocation.Level.Value == 2)
                    {
                        county = chosenLocation.Description.Value;
                    }
                    else if (chosenLocation.Level.Value == 3)
                    {
                        parish = chosenLocation.Description.Value;
                    }

                    chosenLocation = chosenLocation.ParentLocation.Value;
                }

                // When a parish is found with no level 2 ancestor, county is still null, and C#
                // string concatenation treats null as empty, giving ' - ' followed by the parish.
                if (parish != null)
                {
                    // The label goes onto the node added above, which was built from the location
                    // passed in, not from the ancestor the loop variable ends on.
                    Model.SelectedLocationList.Value.First().Value.Description.Value = county + " - " + parish;
                }
                else if (county != null)
                {
                    Model.SelectedLocationList.Value.First().Value.Description.Value = county;
                }
                else if (district != null)
                {
                    Model.SelectedLocationList.Value.First().Value.Description.Value = district;
                }
            }
        }

        #endregion

        #region Category
        /// <summary>
        /// Called after the category tree popup closes. The selected list is rebuilt from scratch.
        /// Each picked code is resolved to its current catalog version using the popup's
        /// ExtraCallBackArgument and added once per Code, with a description of the form 'code -
        /// description in the user's language'. The category tag and the buttons area are
        /// re-rendered only when something was picked; with an empty selection the list is cleared
        /// but nothing is written back.
        /// </summary>
        protected override ActionResult OnCategorySelectedInternal()
        {
            Model.SelectedCategoryList.Value.ClearChildNodes();

            var modelEntityTreeViewResult = GetModelInstance<CategoryTreeViewModel>(OnCategorySelectedPopupModelKey);

            if (modelEntityTreeViewResult.SelectedCategories.HasValue && modelEntityTreeViewResult.SelectedCategories.Value.ChildNodesCount > 0)
            {
                foreach (var value in modelEntityTreeViewResult.SelectedCategories.Value.ChildNodes)
                {
                    CategoryRefDataModel result = CategoryRefDataCache.Instance.GetCurrentCatalogVersion(value.Value, modelEntityTreeViewResult.ExtraCallBackArgument.Value);
                    CategoryRefDataModelValueNode itemModel = new CategoryRefDataModelValueNode(result);

                    // Two picks that resolve to the same Code are added once; the first one is
                    // kept.
                    if (Model.SelectedCategoryList.Value.Where(item => item.Value.Code.Value == itemModel.Value.Code.Value).Count() == 0)
                    {
                        itemModel.Value.Description.Value = string.Format("{0} - {1}", result.Code, result.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode()));
                        // DefaultLanguage is set to 'en' on every added node, whatever language
                        // was used for the description.
                        itemModel.Value.DefaultLanguage.Value = "en";

                        Model.SelectedCategoryList.Value.AddChildNode(itemModel);
                    }
                }

                InitializeMainFormMainTableRowButtonsCellButtonButtonsElement();
                InitializeCategoryTagElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    //Gets the element that shows the category on the search form
                    _tagCategoryTag.Render(writer);
                    //Gets the element that contains the search validate button
                    _frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons.Render(writer);

                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Clears every selected category, then re-renders the category tag and the buttons area,
        /// the same fragments OnCategorySelectedInternal writes after a selection.
        /// </summary>
        protected override ActionResult DeleteCategoryTagInternal()
        {
            Model.SelectedCategoryList.Value.ClearChildNodes();
            InitializeMainFormMainTableRowButtonsCellButtonButtonsElement();
            InitializeCategoryTagElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                //Gets the element that shows the category on the search form
                _tagCategoryTag.Render(writer);
                //Gets the element that contains the search validate button
                _frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons.Render(writer);
            }
            return new EmptyResult();
        }
        #endregion

        #region private methods

        /// <summary>
        /// Common path for search mode changes and for reset. It sets the given year and mode,
        /// clears all other filters and results through SetAttributesDefaults, then rebuilds and
        /// renders the whole main form and writes change instructions for it.
        /// </summary>
        private void RefreshMainForm(int? yearValue = null, SupplierSearchForDataContract? searchForValue = null)
        {
            SetAttributesDefaults(yearValue, searchForValue);

            InitializeMainFormElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _frmMainForm.Render(writer);
                WriteElementChangeInstructions(writer, _frmMainForm, true, true, false, false);
            }
        }

        /// <summary>
        /// Defines the blank state of the page. Year and mode take the arguments, which are null
        /// when omitted. The text, location, category, value and date filters are emptied, both
        /// order settings go back to their defaults, and both result lists are replaced by new
        /// empty lists. Paging indices and page numbers are not touched here; SearchForAPP,
        /// SearchForAcquisitionsNeeds and IndexInternal set those.
        /// </summary>
        private void SetAttributesDefaults(int? yearValue = null, SupplierSearchForDataContract? searchForValue = null)
        {
            Model.SelectedYear.Value = yearValue;
            Model.SelectedSearchFor.Value = searchForValue;
            Model.SelectedCategoryDelete.Value = new CategoryRefDataModel();
            Model.SelectedCategoryList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            Model.SelectedEntity.Value = "";
            Model.SelectedLocationDelete.Value = new LocationRefDataModel();
            Model.SelectedLocationList.Value = new NodeBase<LocationRefDataModelValueNode>();
            Model.SelectedTotalValueFrom.Value = null;
            Model.SelectedTotalValueTo.Value = null;
            Model.SelectedBeginDateFrom.Value = null;
            Model.SelectedBeginDateTo.Value = null;
            Model.SelectedGlobalValueFrom.Value = null;
            Model.SelectedGlobalValueTo.Value = null;


            Model.GridAppOrderParam.Value = SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.PublicationDateAsc;
            Model.GridAcqNeedOrderParam.Value = SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.AcquisitionsNeedsBeginDateAsc;

            Model.ResultsAPP.Value = new NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode>();
            Model.ResultsAcquisitionsNeeds.Value = new NodeBase<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode>();
        }

        /// <summary>
        /// Starts a purchased plans search from row 1. The stored range is reset to the first block
        /// of maximumDataSourceSize rows, the list is emptied and replaced by a fresh fetch, and
        /// the grid is drawn on page 0.
        /// </summary>
        private void SearchForAPP()
        {
            Model.AppStartIndex.Value = 1;
            Model.AppEndIndex.Value = maximumDataSourceSize;
            Model.ResultsAPP.Value?.ClearChildNodes();

            Model.ResultsAPP.Value = ApplySearchForAPP(false, Model.ResultsAPP.Value, Model.AppStartIndex.Value, Model.AppEndIndex.Value);

            RefreshAppGrid(0);
        }

        #region App

        /// <summary>
        /// Paging handler for the purchased plans grid, which fetches rows only as they are needed.
        /// When the requested endIdx goes past the rows already in ResultsAPP, the next block is
        /// fetched and added; otherwise the page is drawn from rows already loaded. For example
        /// with rows 1 to 10 loaded and AppEndIndex at 10, an endIdx of 15 sets the range to 11
        /// through max(15, 20) = 20 and fetches rows 11 to 20.
        /// </summary>
        protected override ActionResult GridAPPGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.ResultsAPP.Value.ChildNodesCount)
            {
                //"Next" was clicked and more data is needed from database
                Model.AppStartIndex.Value = Model.AppEndIndex.Value + 1;
                int previousEndIdx = Model.AppEndIndex.Value.Value;
                // The new end is the larger of the requested row and one full block past the old
                // end, so a jump over several pages still fetches far enough to fill that page.
                Model.AppEndIndex.Value = Math.Max(endIdx, (Model.AppEndIndex.Value + maximumDataSourceSize).Value);
                if (previousEndIdx < Model.AppEndIndex.Value.Value)
                {
                    // true keeps the rows already loaded, so the list grows instead of holding
                    // only the new block.
                    Model.ResultsAPP.Value = ApplySearchForAPP(true, Model.ResultsAPP.Value, Model.AppStartIndex.Value, Model.AppEndIndex.Value);
                }
            }
            RefreshAppGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Redraws only the purchased plans grid. It stores the page number, rebuilds the grid
        /// element from Model, applies advanced paging with page size maximumGridSize and renders
        /// the grid. UpdateCurrentContextUrl is called first, as in IndexInternal.
        /// </summary>
        private void RefreshAppGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.AppPageNumber.Value = pageNumber;
            InitializeGridAPPElement();

            _grdGridAPP.SetCurrentPagingStyle(PaginatorStyleType.Advanced);
            if (Model.AppPageNumber.HasValue && _grdGridAPP.ActivePaginator != null)
            {
                _grdGridAPP.ActivePaginator.CurrentPage = Model.AppPageNumber.Value.Value;
                _grdGridAPP.ActivePaginator.PageSize = maximumGridSize;
            }

            using (var writer = CreateHtmlTextWriter())
            {
                _grdGridAPP.Render(writer);
            }
        }

        /// <summary>
        /// Calls the purchased plans search service with query parameters taken from Model. With
        /// maintainPreviousValues true, the current list is passed to AppModelsAdapter.Transform
        /// together with the new rows; with false, null is passed and the result is built from the
        /// response alone. If the response or its QueryResult is null, the list passed in is
        /// returned as it was, which after a fresh search is the list just emptied.
        /// </summary>
        private NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode> ApplySearchForAPP(bool maintainPreviousValues, NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode> appList, int? startIdx = null, int? endIdx = null)
        {
            using (var client = new AppServiceClient())
            {
                var request = new SupplierAnnualPurchasingPlanSearchByAPPRequestMessage(CurrentUserContext);
                request.QueryParameters = FillAppQueryParameters(startIdx, endIdx);

                var response = client.SupplierAnnualPurchasingPlanSearchByAPP(request);

                if (response != null && response.QueryResult != null)
                {
                    appList = AppModelsAdapter.Transform(maintainPreviousValues ? appList : null, response.QueryResult);
                }
            }

            return appList;
        }

        /// <summary>
        /// Builds the purchased plans query from the filters this grid uses: order, year, company
        /// text, first location and global value range. Category, total value and begin date
        /// filters are not sent. Each optional filter is set only when the user gave a value. Null
        /// indices become 1 and Int32.MaxValue, which asks for every row.
        /// </summary>
        private SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract FillAppQueryParameters(int? startIdx = null, int? endIdx = null)
        {
            var queryParameters = new SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract();

            if (Model.GridAppOrderParam != null && Model.GridAppOrderParam.HasValue && Model.GridAppOrderParam.Value.HasValue)
            {
                queryParameters.OrderParam = Model.GridAppOrderParam.Value.Value;
            }

            if (Model.SelectedYear != null && Model.SelectedYear.HasValue && Model.SelectedYear.Value.HasValue)
            {
                queryParameters.Year = Model.SelectedYear.Value.Value;
            }

            if (Model.SelectedEntity != null && Model.SelectedEntity.HasValue && !String.IsNullOrEmpty(Model.SelectedEntity.Value.Trim()))
            {
                // Whitespace-only text counts as empty; other text is trimmed and wrapped in
                // percent signs, so ' abc ' is sent as '%abc%'.
                queryParameters.Company = "%" + Model.SelectedEntity.Value.Trim() + "%";
            }

            // Each link of the chain is checked before Code.Value is read. Only the first selected
            // location is sent, wrapped in percent signs like the company text.
            if (Model.SelectedLocationList != null && Model.SelectedLocationList.HasValue
                && Model.SelectedLocationList.Value != null && Model.SelectedLocationList.Value.ChildNodesCount > 0
                && Model.SelectedLocationList.Value[0] != null && Model.SelectedLocationList.Value[0].HasValue
                && Model.SelectedLocationList.Value[0].Value != null && Model.SelectedLocationList.Value[0].Value.Code != null
                && Model.SelectedLocationList.Value[0].Value.Code.HasValue)
            {
                queryParameters.LocationCode = "%" + Model.SelectedLocationList.Value[0].Value.Code.Value + "%";
            }

            if (Model.SelectedGlobalValueFrom != null && Model.SelectedGlobalValueFrom.HasValue && Model.SelectedGlobalValueFrom.Value.HasValue)
            {
                queryParameters.GlobalValueFrom = Model.SelectedGlobalValueFrom.Value.Value;
            }

            if (Model.SelectedGlobalValueTo != null && Model.SelectedGlobalValueTo.HasValue && Model.SelectedGlobalValueTo.Value.HasValue)
            {
                queryParameters.GlobalValueTo = Model.SelectedGlobalValueTo.Value.Value;
            }

            queryParameters.StartIdx = startIdx.HasValue ? (long?)startIdx : 1L;
            queryParameters.EndIdx = endIdx.HasValue ? (long?)endIdx : Int32.MaxValue;

            return queryParameters;
        }
        #endregion

        #region Aquisitions needs

        /// <summary>
        /// Acquisition needs counterpart of SearchForAPP. LoadedAcquisitionPage is set back to 0,
        /// so the paging handler treats every later page as not yet visited for the new results.
        /// </summary>
        private void SearchForAcquisitionsNeeds()
        {
            Model.AcqNeedsStartIndex.Value = 1;
            Model.AcqNeedsEndIndex.Value = maximumDataSourceSize;
            Model.ResultsAcquisitionsNeeds.Value?.ClearChildNodes();
            Model.ResultsAcquisitionsNeeds.Value = ApplySearchForAcquisitionsNeeds(false, Model.ResultsAcquisitionsNeeds.Value, Model.AcqNeedsStartIndex.Value, Model.AcqNeedsEndIndex.Value);
            Model.LoadedAcquisitionPage.Value = 0;

            RefreshAcquisitionsNeedsGrid(0);
        }

        /// <summary>
        /// Paging handler for the acquisition needs grid. It fetches blocks the same way
        /// GridAPPGoToPageInternal does, with one extra guard: LoadedAcquisitionPage, the highest
        /// page visited so far. For example with 10 rows loaded, a request for page 2 with endIdx
        /// 15 records page 2 and fetches rows 11 to 20, and a later request for page 1 skips the
        /// fetch and just redraws.
        /// </summary>
        protected override ActionResult GridAcquisitionsNeedsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (!Model.LoadedAcquisitionPage.HasValue)
            {
                // A missing value is treated as page 0, the state SearchForAcquisitionsNeeds
                // leaves.
                Model.LoadedAcquisitionPage.Value = 0;
            }
            // Only a page number above the highest page loaded so far triggers a fetch. Going back to
            // an earlier page re-renders the grid from the rows already loaded.
            if (Model.LoadedAcquisitionPage.Value < pageNumber)
            {
                Model.LoadedAcquisitionPage.Value = pageNumber;
                if (endIdx > Model.ResultsAcquisitionsNeeds.Value.ChildNodesCount)
                {
                    //"Next" was clicked and more data is needed from database
                    Model.AcqNeedsStartIndex.Value = Model.AcqNeedsEndIndex.Value + 1;
                    int previousEndIdx = Model.AcqNeedsEndIndex.Value.Value;
                    Model.AcqNeedsEndIndex.Value = Math.Max(endIdx, (Model.AcqNeedsEndIndex.Value + maximumDataSourceSize).Value);
                    if (previousEndIdx < Model.AcqNeedsEndIndex.Value.Value)
                    {
                        Model.ResultsAcquisitionsNeeds.Value = ApplySearchForAcquisitionsNeeds(true, Model.ResultsAcquisitionsNeeds.Value, Model.AcqNeedsStartIndex.Value, Model.AcqNeedsEndIndex.Value);
                    }
                }

            }

            RefreshAcquisitionsNeedsGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Same steps as RefreshAppGrid, applied to the acquisition needs grid and its
        /// AcqNeedsPageNumber.
        /// </summary>
        private void RefreshAcquisitionsNeedsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.AcqNeedsPageNumber.Value = pageNumber;
            InitializeGridAcquisitionsNeedsElement();

            _grdGridAcquisitionsNeeds.SetCurrentPagingStyle(PaginatorStyleType.Advanced);
            if (Model.AcqNeedsPageNumber.HasValue && _grdGridAcquisitionsNeeds.ActivePaginator != null)
            {
                _grdGridAcquisitionsNeeds.ActivePaginator.CurrentPage = Model.AcqNeedsPageNumber.Value.Value;
                _grdGridAcquisitionsNeeds.ActivePaginator.PageSize = maximumGridSize;
            }

            using (var writer = CreateHtmlTextWriter())
            {
                _grdGridAcquisitionsNeeds.Render(writer);
            }
        }

        /// <summary>
        /// Same merge rule as ApplySearchForAPP: true passes the current list to Transform along
        /// with the new rows, false passes null, and a null response or QueryResult returns the
        /// list passed in.
        /// </summary>
        private NodeBase<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode> ApplySearchForAcquisitionsNeeds(bool maintainPreviousValues, NodeBase<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode> appList, int? startIdx = null, int? endIdx = null)
        {
            SupplierAnnualPurchasingPlanNASearchResponseMessage response = ApplySearchForAcquisitionsNeeds2(startIdx, endIdx);

            if (response != null && response.QueryResult != null)
            {
                appList = AppModelsAdapter.Transform(maintainPreviousValues ? appList : null, response.QueryResult);
            }

            return appList;
        }

        /// <summary>
        /// Sends the acquisition needs search and returns the raw response; the using block
        /// disposes the client once the call returns.
        /// </summary>
        private SupplierAnnualPurchasingPlanNASearchResponseMessage ApplySearchForAcquisitionsNeeds2(int? startIdx = null, int? endIdx = null)
        {
            using (var client = new AppServiceClient())
            {
                var request = new SupplierAnnualPurchasingPlanNASearchRequestMessage(CurrentUserContext);
                request.QueryParameters = FillAcquisitionsNeedsQueryParameters(startIdx, endIdx);

                return client.SupplierAnnualPurchasingPlanNASearch(request);
            }
        }

        /// <summary>
        /// Builds the acquisition needs query from every filter on the form: order, portal code,
        /// search mode, year, first category, company text, first location, total value range and
        /// begin date range. SelectedSearchFor must hold a value because it is read without a
        /// check; SearchInternal and ExportSearchInternal check it before reaching here.
        /// </summary>
        private SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract FillAcquisitionsNeedsQueryParameters(int? startIdx = null, int? endIdx = null)
        {
            var queryParameters = new SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract();

            if (Model.GridAcqNeedOrderParam != null && Model.GridAcqNeedOrderParam.HasValue && Model.GridAcqNeedOrderParam.Value.HasValue)
            {
                queryParameters.OrderParam = Model.GridAcqNeedOrderParam.Value.Value;
            }

            // OwnerPortalCode comes from CommonSettings on every request, not from a user filter.
            queryParameters.OwnerPortalCode = CommonSettings.PortalCode;

            // Only NotPurchased and All set ANtype; any other mode leaves it at its default.
            if (Model.SelectedSearchFor.Value.Value == SupplierSearchForDataContract.NotPurchased)
            {
                queryParameters.ANtype = TypeLOVDataContract.NotPurchased;
            }
            else if (Model.SelectedSearchFor.Value.Value == SupplierSearchForDataContract.All)
            {
                queryParameters.ANtype = TypeLOVDataContract.All;
            }

            if (Model.SelectedYear != null && Model.SelectedYear.HasValue && Model.SelectedYear.Value.HasValue)
            {
                queryParameters.Year = Model.SelectedYear.Value.Value;
            }

            // SelectedCategoryList.Value must not be null here; SetAttributesDefaults and the
            // category handlers replace or clear the list but never set it to null. Only the first
            // category is sent, wrapped in percent signs.
            if (Model.SelectedCategoryList.Value.HasChildNodes)
            {
                queryParameters.CategoryCode = "%" + Model.SelectedCategoryList.Value.First().Value.Code.Value + "%";
            }

            if (Model.SelectedEntity != null && Model.SelectedEntity.HasValue && !String.IsNullOrEmpty(Model.SelectedEntity.Value.Trim()))
            {
                queryParameters.Company = "%" + Model.SelectedEntity.Value.Trim() + "%";
            }

            if (Model.SelectedLocationList != null && Model.SelectedLocationList.HasValue
                && Model.SelectedLocationList.Value != null && Model.SelectedLocationList.Value.ChildNodesCount > 0
                && Model.SelectedLocationList.Value[0] != null && Model.SelectedLocationList.Value[0].HasValue
                && Model.SelectedLocationList.Value[0].Value != null && Model.SelectedLocationList.Value[0].Value.Code != null
                && Model.SelectedLocationList.Value[0].Value.Code.HasValue)
            {
                queryParameters.LocationCode = "%" + Model.SelectedLocationList.Value[0].Value.Code.Value + "%";
            }

            if (Model.SelectedTotalValueFrom != null && Model.SelectedTotalValueFrom.HasValue && Model.SelectedTotalValueFrom.Value.HasValue)
            {
                queryParameters.TotalValueFrom = Model.SelectedTotalValueFrom.Value.Value;
            }

            if (Model.SelectedTotalValueTo != null && Model.SelectedTotalValueTo.HasValue && Model.SelectedTotalValueTo.Value.HasValue)
            {
                queryParameters.TotalValueTo = Model.SelectedTotalValueTo.Value.Value;
            }

            if (Model.SelectedBeginDateFrom != null && Model.SelectedBeginDateFrom.HasValue && Model.SelectedBeginDateFrom.Value.HasValue)
            {
                queryParameters.BeginDateFrom = Model.SelectedBeginDateFrom.Value.Value;
            }

            if (Model.SelectedBeginDateTo != null && Model.SelectedBeginDateTo.HasValue && Model.SelectedBeginDateTo.Value.HasValue)
            {
                queryParameters.BeginDateTo = Model.SelectedBeginDateTo.Value.Value;
            }

            queryParameters.StartIdx = startIdx.HasValue ? (long?)startIdx : 1L;
            queryParameters.EndIdx = endIdx.HasValue ? (long?)endIdx : Int32.MaxValue;

            return queryParameters;
        }
        #endregion

        #region export
        /// <summary>
        /// Asks the service to write every matching purchased plan to an export file, using rows 1
        /// to Int32.MaxValue with the current filters and order. On success it adds a success
        /// message and writes a redirect to the archive's public URL for FileId and FileName. A
        /// null response or any entry in ErrorList adds the translated export error message
        /// instead, and no redirect is written.
        /// </summary>
        private void ExportForAPP()
        {
            using (var client = new AlneDex.Services.Community.Contracts.App.AppServiceClient())
            {
                var request = new SupplierAnnualPurchasingPlanExportAppSearchToExcelRequestMessage(CurrentUserContext);
                request.AppSearchQueryParameters = FillAppQueryParameters(1, Int32.MaxValue);

                var response = client.SupplierAnnualPurchasingPlanExportAppSearchToExcel(request);

                if (response != null && (response.ErrorList == null || response.ErrorList.Count == 0))
                {
                    Messages.Add(new MVCViewMessage()
                    {
                        Text = TranslatorManager.GetSentenceValue(
                        "BusinessLine.App.AnnualPurchasingPlanMessages.ExportSuccess",
                        SentenceTypeDataContract.Message,
                        "Item successfully exported!"),
                        MessageType = LibraryConstants.MessageTypes.Success
                    });

                    ClientArchive archive = new ClientArchive();
                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(writer, archive.RetrievePublicFileURI(response.FileId,
                        response.FileName));
                    }
                }
                else
                {
                    Messages.Add(new MVCViewMessage()
                    {
                        Text = TranslatorManager.GetSentenceValue(
                    "BusinessLine.App.AnnualPurchasingPlanMessages.ExportError",
                    SentenceTypeDataContract.Message,
                    "Errors during exporting"),
                        MessageType = LibraryConstants.MessageTypes.Error
                    });
                }
            }
        }

        /// <summary>
        /// Same flow as ExportForAPP for acquisition needs. The search mode is also sent as the
        /// request Type, alongside query parameters that already carry it as ANtype for
        /// NotPurchased and All.
        /// </summary>
        private void ExportForAcquisitionsNeeds()
        {
            using (var client = new AlneDex.Services.Community.Contracts.App.AppServiceClient())
            {
                var request = new SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelRequestMessage(CurrentUserContext);
                request.AcquisitionsNeedsSearchQueryParameters = FillAcquisitionsNeedsQueryParameters(1, Int32.MaxValue);
                request.Type = Model.SelectedSearchFor.Value.Value;

                var response = client.SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcel(request);

                if (response != null && (response.ErrorList == null || response.ErrorList.Count == 0))
                {
                    Messages.Add(new MVCViewMessage()
                    {
                        Text = TranslatorManager.GetSentenceValue(
                        "BusinessLine.App.AnnualPurchasingPlanMessages.ExportSuccess",
                        SentenceTypeDataContract.Message,
                        "Item successfully exported!"),
                        MessageType = LibraryConstants.MessageTypes.Success
                    });

                    ClientArchive archive = new ClientArchive();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(writer, archive.RetrievePublicFileURI(response.FileId,
                        response.FileName));
                    }
                }
                else
                {
                    Messages.Add(new MVCViewMessage()
                    {
                        Text = TranslatorManager.GetSentenceValue(
                    "BusinessLine.App.AnnualPurchasingPlanMessages.ExportError",
                    SentenceTypeDataContract.Message,
                    "Errors during exporting"),
                        MessageType = LibraryConstants.MessageTypes.Error
                    });
                }
            }
        }

        #region export all
        /// <summary>
        /// Starts a server-side export job instead of building the file during this request. The
        /// job is created for ExportAllId with entity type All and operation ExportSupplier, in the
        /// user's language, and the returned AsyncRequestId is placed in a script. That script
        /// blocks the page with a translated waiting message, then after the UploadWaitTime app
        /// setting calls WaitForActionToComplete with the CheckIfExportHasFinished URL, which
        /// starts the polling loop.
        /// </summary>
        protected override ActionResult ExportAllInternal()
        {
            CreateImportExportAppJobSupplierRequestMessage request = new CreateImportExportAppJobSupplierRequestMessage(CurrentUserContext);
            CreateImportExportAppJobSupplierResponseMessage response = new CreateImportExportAppJobSupplierResponseMessage();
            using (var client = new AppServiceClient())
            {
                request.EntityType = "All";
                request.AppId = ExportAllId.Value;
                request.OperationType = "ExportSupplier";
                request.PPI = ExportAllPPI;
                request.LanguageCode = CurrentUserContext.GetLanguageCode();
                response = client.CreateImportExportAppJobSupplier(request);
            }
            long asyncRequestId = response.AsyncRequestId;

            //Construct the script to return
            StringBuilder sb = new StringBuilder();
            using (var writer = CreateHtmlTextWriter())
            {

                Dictionary<string, object> additionalParameters = new Dictionary<string, object>();
                additionalParameters.Add("AsyncRequestId", asyncRequestId);

                sb.Append("<script language=\"javascript\">BlockMessageWithImage('" + TranslatorManager.GetSentenceValue("BusinessLine.App.AnnualPurchasingPlanMessages.Exporting") + "', true);");
                // setTimeout takes UploadWaitTime as a delay in milliseconds; the job id travels
                // in the URL as a parameter named AsyncRequestId.
                sb.Append("setTimeout(\"WaitForActionToComplete(" + MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanManagementPublic", "CheckIfExportHasFinished", false, true, additionalParameters) + ")\", " + System.Configuration.ConfigurationManager.AppSettings["UploadWaitTime"] + ");");

                sb.Append("</script>");

                writer.Write(sb.ToString());
            }

            return new EmptyResult();
        }

        /// <summary>
        /// One poll of the export job started by ExportAllInternal. While the job is still running,
        /// the response is another script that schedules the same check after UploadWaitTime with
        /// the same AsyncRequestId, so polling repeats until hasFinished is true. Once it has
        /// finished, error text from the job's feedback is shown as a warning, the page is
        /// unblocked, the messages panel is rendered and the browser is sent to the exported file.
        /// </summary>
        protected override ActionResult CheckIfExportHasFinishedInternal()
        {
            CheckIfImportExportAPPHasFinishedSupplierRequestMessage request = new CheckIfImportExportAPPHasFinishedSupplierRequestMessage(CurrentUserContext);
            CheckIfImportExportAPPHasFinishedSupplierResponseMessage response = new CheckIfImportExportAPPHasFinishedSupplierResponseMessage();
            using (var client = new AppServiceClient())
            {
                request.AsyncRequestId = CheckIfExportHasFinishedAsyncRequestId.Value;
                response = client.CheckIfImportExportAPPHasFinishedSupplier(request);
            }

            //Construct the script to execute
            StringBuilder sb = new StringBuilder();
            using (var writer = CreateHtmlTextWriter())
            {

                if (response.hasFinished)
                {
                    // FeedbackData is read as XML with a FeedbackData root holding an
                    // ErrorMessages element. InnerXml keeps any markup inside that element, and an
                    // empty element adds no warning.
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(response.AsyncRequest.FeedbackData);
                    string messages = doc["FeedbackData"]["ErrorMessages"].InnerXml;
                    if (!String.IsNullOrEmpty(messages))
                    {
                        AddMessageToPanel(MessageType.Warning, messages);
                    }

                    // ContentData is read the same way: ExportedFileId and ExportedFileName under
                    // a ContentData root identify the archive file whose public URL is built next.
                    XmlDocument fileDoc = new XmlDocument();
                    fileDoc.LoadXml(response.AsyncRequest.ContentData);
                    string exportedFileId = fileDoc["ContentData"]["ExportedFileId"].InnerXml;
                    string exportedFileName = fileDoc["ContentData"]["ExportedFileName"].InnerXml;

                    ClientArchive archive = new ClientArchive();
                    string url = archive.RetrievePublicFileURI(exportedFileId, exportedFileName);

                    // The panel is initialized after AddMessageToPanel has run, and the script
                    // that calls $.unblockUI is written before the panel is rendered.
                    InitializeMessagesPanel();

                    writer.Write("<script language=\"javascript\">");

                    writer.Write("$.unblockUI();</script>");
                    _messagesPanel.Render(writer);

                    //redirect to file generated
                    if (!String.IsNullOrEmpty(url))
                    {
                        WriteRedirectToUrl(writer, url);
                    }
                }
                else
                {
                    // The job has not finished yet, so the same AsyncRequestId is passed on and
                    // the next poll checks the same job.
                    Dictionary<string, object> additionalParameters = new Dictionary<string, object>();
                    additionalParameters.Add("AsyncRequestId", CheckIfExportHasFinishedAsyncRequestId.Value);

                    sb.Append("<script language=\"javascript\">");

                    sb.Append("setTimeout(\"WaitForActionToComplete(" + MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanManagementPublic", "CheckIfExportHasFinished", false, true, additionalParameters) + ")\", " + System.Configuration.ConfigurationManager.AppSettings["UploadWaitTime"] + ");");

                    sb.Append("</script>");

                    writer.Write(sb.ToString());
                }
            }

            return new EmptyResult();
        }
        #endregion

        #endregion
        #endregion

        #region Order By

        /// <summary>
        /// Reorders the purchased plans grid by a column and reloads from row 1 on page 0; when no
        /// rows are loaded the click is ignored. SetGridAppOrderBy takes the direction from the
        /// stored order, not from the sort argument.
        /// </summary>
        protected override ActionResult GridAPPOrderByInternal(string columnId, string sort)
        {
            if (Model.ResultsAPP == null || !Model.ResultsAPP.HasValue || Model.ResultsAPP.Value == null || Model.ResultsAPP.Value.ChildNodesCount == 0)
            {
                return new EmptyResult();
            }

            SetGridAppOrderBy(columnId);
            SearchForAPP();
            return new EmptyResult();
        }



        /// <summary>
        /// Toggles the purchased plans order for the clicked column. The publishing date column
        /// flips between PublicationDateAsc and PublicationDateDesc, and the modified column flips
        /// between ModifiedDateAsc and ModifiedDateDesc. Clicking a column other than the one
        /// currently sorted starts it ascending; for example Modified while sorted by publication
        /// date gives ModifiedDateAsc. Any other column id resets the order to PublicationDateAsc.
        /// </summary>
        private void SetGridAppOrderBy(string columnId)
        {
            SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract orderParam = SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.PublicationDateAsc;

            switch (columnId)
            {
                case "GridAppColumnPublishingDate":
                    orderParam = Model.GridAppOrderParam.Value == SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.PublicationDateAsc
                             ? SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.PublicationDateDesc
                             : SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.PublicationDateAsc;
                    break;
                case "GridAppColumnModified":
                    orderParam = Model.GridAppOrderParam.Value == SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.ModifiedDateAsc
                             ? SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.ModifiedDateDesc
                             : SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.ModifiedDateAsc;
                    break;
            }

            Model.GridAppOrderParam.Value = orderParam;
        }

        /// <summary>
        /// Acquisition needs counterpart of GridAPPOrderByInternal. The click is ignored when the
        /// grid is empty; otherwise the order is toggled and the search restarts from row 1, which
        /// also resets LoadedAcquisitionPage.
        /// </summary>
        protected override ActionResult GridAcquisitionsNeedsOrderByInternal(string columnId, string sort)
        {
            if (Model.ResultsAcquisitionsNeeds == null
                || !Model.ResultsAcquisitionsNeeds.HasValue
                || Model.ResultsAcquisitionsNeeds.Value == null
                || Model.ResultsAcquisitionsNeeds.Value.ChildNodesCount == 0)
            {
                return new EmptyResult();
            }

            SetGridAcqNeedOrderBy(columnId);
            SearchForAcquisitionsNeeds();
            return new EmptyResult();
        }

        /// <summary>
        /// Toggles the acquisition needs order. The begin date column gives BeginDateDesc when the
        /// current order is BeginDateAsc and BeginDateAsc otherwise, and the type column does the
        /// same with TypeAsc and TypeDesc. Any other column id sets AcquisitionsNeedsBeginDateAsc.
        /// Starting from that default, a first begin date click gives BeginDateAsc and a second
        /// gives BeginDateDesc.
        /// </summary>
        private void SetGridAcqNeedOrderBy(string columnId)
        {
            SupplierAnnualPurchasingPlanNASearchOrderParamDataContract orderParam = SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.AcquisitionsNeedsBeginDateAsc;

            switch (columnId)
            {
                case "GridAcquisitionsNeedsColumnBeginDate":
                    orderParam = Model.GridAcqNeedOrderParam.Value == SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.BeginDateAsc
                             ? SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.BeginDateDesc
                             : SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.BeginDateAsc;
                    break;
                case "GridAcquisitionsNeedsColumnType":
                    orderParam = Model.GridAcqNeedOrderParam.Value == SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.TypeAsc
                             ? SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.TypeDesc
                             : SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.TypeAsc;
                    break;
            }

            Model.GridAcqNeedOrderParam.Value = orderParam;
        }

        #endregion

        #region Other
        /// <summary>
        /// Cell text for the location column of an acquisition needs row. The row's LocationCode is
        /// looked up in LocationRefDataCache and its parent chain is walked as in
        /// UpdateLocationFieldsStrings, giving 'county - parish', the county or the district, in
        /// that order of preference. parameter0 must be a
        /// SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode; the cast throws an
        /// InvalidCastException for any other type. A row without a location code gives an empty
        /// string.
        /// </summary>
        protected override string GetLocation(object parameter0)
        {
            SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode rowView = (SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode)parameter0;
            if (rowView.Value.LocationCode.HasValue)
            {
                LocationRefDataModel currentLocationRefDataModel = LocationRefDataCache.Instance.Get(rowView.Value.LocationCode.Value);

                StringValueNode district = new StringValueNode();
                StringValueNode county = new StringValueNode();
                StringValueNode parish = new StringValueNode();

                while (currentLocationRefDataModel != null)
                {
                    if (currentLocationRefDataModel.Level.Value == 1)
                    {
                        district.Value = currentLocationRefDataModel.Description.Value;
                    }
                    else if (currentLocationRefDataModel.Level.Value == 2)
                    {
                        county.Value = currentLocationRefDataModel.Description.Value;
                    }
                    else if (currentLocationRefDataModel.Level.Value == 3)
                    {
                        parish.Value = currentLocationRefDataModel.Description.Value;
                    }

                    currentLocationRefDataModel = currentLocationRefDataModel.ParentLocation.Value;
                }

                if (parish.HasValue)
                {
                    return county.Value + " - " + parish.Value;
                }
                else if (county.HasValue)
                {
                    return county.Value;
                }
                else if (district.HasValue)
                {
                    return district.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Cell text for the procedure type column. A row with SeleccionAbreviadaAcuerdoMarco set
        /// to true shows that translated sentence. Otherwise a row with PPCUniqueName shows the
        /// sentence that ProcedureProfileCodeMapping gives for that code, with ProcedureTypeName as
        /// the default text, followed by ' - ' and the sub procedure type name when present. A row
        /// with neither shows '-'.
        /// </summary>
        protected override string GetProcedureType(object parameter0)
        {
            string ppcValue = "-";
            SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode rowView = (SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode)parameter0;

            if (rowView.Value.SeleccionAbreviadaAcuerdoMarco != null
                && rowView.Value.SeleccionAbreviadaAcuerdoMarco.HasValue
                && rowView.Value.SeleccionAbreviadaAcuerdoMarco.Value.HasValue
                && rowView.Value.SeleccionAbreviadaAcuerdoMarco.Value.Value)
            {
                ppcValue = TranslatorManager.GetSentenceValue(
                                "Marketplace.App.AnnualPurchasingPlanMessages.SeleccionAbreviadaAcuerdoMarco");
            }
            else if (rowView.Value.PPCUniqueName.HasValue)
            {
                ppcValue = TranslatorManager.GetSentenceValue(ProcedureProfileCodeMapping.GetPpcLabelSentenceCodeByPpcCode(rowView.Value.PPCUniqueName.Value),
                                                               SentenceTypeDataContract.ProcedureProfileModelName, rowView.Value.ProcedureTypeName.Value);

                if (rowView.Value.SubProcedureTypeName != null && rowView.Value.SubProcedureTypeName.HasValue)
                {
                    ppcValue = ppcValue + " - " + rowView.Value.SubProcedureTypeName.Value;
                }
            }

            return ppcValue;
        }
        #endregion      
    }
}
