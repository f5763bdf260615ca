/*
 * Handles postbacks for the annual purchasing plan edit screen. It counts acquisition-need errors
 * and planned acquisitions through the marketplace service, runs and pages an acquisitions search,
 * and keeps a list of category filters for the needs grid. Each action returns an EmptyResult and
 * writes the updated grid, span and tag elements straight to an HtmlTextWriter. Paging state lives
 * in the model: LoadedAcquisitionPage holds the highest page already shown, and
 * AcquisitionsStartIndex and AcquisitionsEndIndex bound the rows fetched.
 * AcquisitionsMaintainPreviousValues is set false before a fresh search and true before a
 * follow-up search that widens the row window.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.CommonBusiness.Mvc.Messages;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Mvc.Marketplace.App;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using Fenlalio.CommonLibrary.Common.Enum;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AppServiceClient = AlneDex.Services.Marketplace.Contracts.App.AppServiceClient;

#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated
    {

        /// <summary>
        /// queries the db and gets the number of acqusitions errors
        /// </summary>
        /// <returns></returns>
        private int ActCurrentAcquisitionNeedsErrors(AcquisitionsNeedsGetTotalErrorsQueryParametersDataContract QueryParameters)
        {
            // A new client is opened for this one call and disposed when the block ends, after the
            // reply has been read.
            using (AppServiceClient client = new AppServiceClient())
            {
                // The request carries the current user context along with the caller's query
                // parameters.
                AcquisitionsNeedsGetTotalErrorsRequestMessage acquisitionsNeedsGetTotalErrors = new AcquisitionsNeedsGetTotalErrorsRequestMessage(CurrentUserContext);

                acquisitionsNeedsGetTotalErrors.QueryParameters = QueryParameters;

                AcquisitionsNeedsGetTotalErrorsResponseMessage acquisitionsNeedsGetTotalErrorsResponseMessage;
                acquisitionsNeedsGetTotalErrorsResponseMessage = client.AcquisitionsNeedsGetTotalErrors(acquisitionsNeedsGetTotalErrors);
                // A null reply, a null result list and an empty list all give 0, so the caller
                // cannot tell a failed lookup from a count of zero.
                if (acquisitionsNeedsGetTotalErrorsResponseMessage == null || acquisitionsNeedsGetTotalErrorsResponseMessage.QueryResult == null || acquisitionsNeedsGetTotalErrorsResponseMessage.QueryResult.Count <= 0)
                {
                    return 0;
                }

                // Only the first result row is read, and its TotalRows field is taken as the
                // count.
                return acquisitionsNeedsGetTotalErrorsResponseMessage.QueryResult.First().TotalRows;
            }
        }

        /// <summary>
        /// Follows the same pattern as the error count but calls the search-total-rows operation,
        /// and it also returns 0 when the reply or its result is missing or empty.
        /// </summary>
        private int ActCurrentPlanedAcquisition(AcquisitionsSearchTotalRowsQueryParametersDataContract QueryParameters)
        {
            using (AppServiceClient client = new AppServiceClient())
            {
                AcquisitionsSearchTotalRowsRequestMessage acquisitionsSearchTotalRows = new AcquisitionsSearchTotalRowsRequestMessage(CurrentUserContext);

                acquisitionsSearchTotalRows.QueryParameters = QueryParameters;

                AcquisitionsSearchTotalRowsResponseMessage acquisitionsSearchTotalRowsResponseMessage;
                acquisitionsSearchTotalRowsResponseMessage = client.AcquisitionsSearchTotalRows(acquisitionsSearchTotalRows);
                if (acquisitionsSearchTotalRowsResponseMessage == null || acquisitionsSearchTotalRowsResponseMessage.QueryResult == null || acquisitionsSearchTotalRowsResponseMessage.QueryResult.Count <= 0)
                {
                    return 0;
                }

                return acquisitionsSearchTotalRowsResponseMessage.QueryResult.First().TotalRows;
            }
        }



        protected override ActionResult SearchAcquisitionsInternal(FormCollection frmData)
        {
            #region Initialize and set model properties with grids and labels of the acquisitions SELECT ALL checkboxes
            // The select-all checkbox grids and labels are reset before a new search.
            InitializeSelectAllAcqModelProperties();
            #endregion

            // This is a fresh search, so the flag is false here, unlike the paging path, which
            // sets it true before it extends the loaded rows.
            Model.AcquisitionsMaintainPreviousValues.Value = false;

            #region Call to PerformAcquisitionsSearch
            PerformAcquisitionsSearch();
            #endregion

            #region Set Model properties with the local variables from the MVC framework
            // The search has just run, so the execute flag is cleared before the grid is rendered.
            Model.ExecuteAcquisitionsSearch.Value = false;
            #endregion

            #region Set TempAcqGrid and GridAcquisitionsHeaderTitleSpan with the lobriretobles
            // A new search always shows the first page.
            RefreshAcquisitionsGrid(0);
            #endregion
            // Resetting the highest loaded page to 0 means that moving forward to any later page
            // can fetch more rows again.
            Model.LoadedAcquisitionPage.Value = 0;
            // Nothing is returned as a view because the output has already been written through
            // the text writer.
            return new EmptyResult();



        }




        /// <summary>
        /// Initializes MVC Element Grids and Spans for client update
        /// </summary>
        private void RefreshAcquisitionsGrid(int pageNumber)
        {
            #region Call Helper Functions
            UpdateCurrentContextUrl();
            #endregion

            #region Set Model properties with the local variables from the MVC framework
            // The page number is stored before the grid is initialized and is read back below to
            // set the paginator's current page.
            Model.AcquisitionsPageNumber.Value = pageNumber;
            #endregion

            #region Initialize Child Elements
            InitializeTempAcqGridElement();
            InitializeGridAcquisitionsHeaderTitleSpanElement();
            #endregion

            #region Set Element Properties from Local Variables
            _grdTempAcqGrid.SetCurrentPagingStyle(PaginatorStyleType.Links);
            // If there is no active paginator, the page and page size keep whatever the grid
            // initialization gave them.
            if (Model.AcquisitionsPageNumber.HasValue && _grdTempAcqGrid.ActivePaginator != null)
            {
                _grdTempAcqGrid.ActivePaginator.CurrentPage = Model.AcquisitionsPageNumber.Value.Value;
                // The page size shown is maximumGridSize, which is separate from
                // maximumDataSourceSize, the batch size used when fetching more rows.
                _grdTempAcqGrid.ActivePaginator.PageSize = maximumGridSize;
            }
            #endregion

            #region Client Update

            // The grid and then the header span are rendered into one writer, in that order.
            using (HtmlTextWriter textWriter = this.CreateHtmlTextWriter())
            {
                #region Process Child Elements

                _grdTempAcqGrid.Render(textWriter);
                _spnGridAcquisitionsHeaderTitleSpan.Render(textWriter);
                #endregion


            }
            #endregion


         }

        protected override ActionResult TempAcqGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // A missing value is treated as page 0, so the first move forward counts as new.
            if (!Model.LoadedAcquisitionPage.HasValue)
            {
                Model.LoadedAcquisitionPage.Value = 0;
            }
            // Only moving forward past the highest page already shown fetches rows; going back to
            // an earlier page re-renders the grid from the rows already loaded.
            if (Model.LoadedAcquisitionPage.Value < pageNumber)
            {
                Model.LoadedAcquisitionPage.Value = pageNumber;

                // Rows are fetched only when the requested end index passes the number of rows
                // already loaded.
                if (endIdx > Model.AcquisitionsSearchResult.Value.ChildNodesCount)
                {
                    //Then we need to search on the server. This means the client is trying to move pass the last record 
                    Model.AcquisitionsStartIndex.Value = Model.AcquisitionsEndIndex.Value + 1;
                    // The old end is kept so the code can check below whether the window actually
                    // grew. Example: with an end of 100, a requested endIdx of 120 and a
                    // maximumDataSourceSize of 100, the start becomes 101 and the new end becomes
                    // max(120, 200) = 200.
                    int previousEndIndex = Model.AcquisitionsEndIndex.Value.Value;
                    // Math.Max makes sure the requested end is covered even when it lies beyond
                    // one batch past the old end.
                    Model.AcquisitionsEndIndex.Value = Math.Max(endIdx, (Model.AcquisitionsEndIndex.Value + maximumDataSourceSize).Value);
                    // The search runs only if the end index moved past its previous value.
                    if (previousEndIndex < Model.AcquisitionsEndIndex.Value.Value)
                    {
                        // This marks the search as a continuation of the rows already loaded, not
                        // a fresh search.
                        Model.AcquisitionsMaintainPreviousValues.Value = true;
                        PerformAcquisitionsSearch();
                    }

                }

            }

            #region Set Model properties with the local variables from the MVC framework
            // The execute flag is cleared on every page change, whether or not a search ran.
            Model.ExecuteAcquisitionsSearch.Value = false;

            #endregion

            #region Set TempAcqGrid with the lobriretobles
            // The grid is re-rendered at the requested page even when no new rows were fetched.
            RefreshAcquisitionsGrid(pageNumber);
            #endregion


            return new EmptyResult();
        }


        protected override ActionResult SelectCategoryNeedFilterInternal()
        {
            // The filter list is created on first use so that the duplicate check and the add
            // below never work on null.
            if (Model.CategoriesNeedFilterList.Value == null)
            {
                Model.CategoriesNeedFilterList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            }
            // The category popup's model is fetched by its key, and its selected categories are
            // category codes held as string nodes.
            var modelCategoryTreeView = GetModelInstance<CommonBusiness.Mvc.Categories.Models.CategoryTreeViewModel>(SelectCategoryNeedFilterPopupModelKey);
            if (modelCategoryTreeView.SelectedCategories.HasValue && modelCategoryTreeView.SelectedCategories.Value.ChildNodesCount > 0)
            {
                foreach (StringValueNode value in modelCategoryTreeView.SelectedCategories.Value.ChildNodes)
                {
                   // Each selected code is resolved through the category cache, together with the
                   // popup's extra callback argument.
                   var categoryRefData = AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.Get(value.Value, modelCategoryTreeView.ExtraCallBackArgument.Value);
                    Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode itemModel = new CategoryRefDataModelValueNode(categoryRefData);
                    // A category whose code is already in the filter list is skipped, so selecting
                    // it again adds no duplicate.
                    if (Model.CategoriesNeedFilterList.Value.Where(item => item.Value.Code.Value == itemModel.Value.Code.Value).Count() == 0)
                    {
                        // The tag text is formatted as "code - description", with the description
                        // in the current user's language.
                        itemModel.Value.Description.Value = String.Format("{0} - {1}", categoryRefData.Code, categoryRefData.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false));
                        itemModel.Value.DefaultLanguage.Value = "en";

                        Model.CategoriesNeedFilterList.Value.AddChildNode(itemModel);
                    }
                }
            }

            #region Initialize Model Values and build Tags
            InitializeCategoryNeedFilterTagElement();
            #endregion

            #region Set Model properties with the local variables from the MVC framework
            // The needs search flag is set to true, while the acquisitions paths set their execute
            // flag to false.
            Model.ExecuteNeedsSearch.Value = true;
            #endregion

            #region Set grdTempNeedsGrid and GridNeedsHeaderTitleSpan with the lobriretobles
            InitializeTempNeedsGridElement();
            InitializeGridNeedsHeaderTitleSpanElement();
            // The filter tags, the needs grid and its header span are rendered in that order.
            using (HtmlTextWriter textWriter = this.CreateHtmlTextWriter())
            {
                #region Process Child Elements
                _tagCategoryNeedFilterTag.Render(textWriter);
                _grdTempNeedsGrid.Render(textWriter);
                _spnGridNeedsHeaderTitleSpan.Render(textWriter);
                #endregion
            }

            #endregion
            return new EmptyResult();
        }

        protected override ActionResult DeleteCategoryNeedFilterTagInternal()
        {
            // An empty selection does nothing and still returns an EmptyResult.
            if (DeleteCategoryNeedFilterTagSelected.Length > 0)
            {
                // Code is cast to string so it can be compared with the selected code of the tag
                // being deleted.
                IEnumerable<CategoryRefDataModelValueNode> categoryDelete = Model.CategoriesNeedFilterList.Value.Where(itemNeed => (string)itemNeed.Value.Code == DeleteCategoryNeedFilterTagSelected);
                // If no filter matches the code, nothing is removed and nothing is re-rendered.
                if (categoryDelete.Count() > 0)
                {
                    // Only the first matching filter is removed, and the add path keeps codes
                    // unique.
                    Model.CategoriesNeedFilterList.Value.RemoveChildNode(categoryDelete.First());

                    #region Initialize and set model properties with grids and labels of the Filter Needs SELECT ALL checkboxes
                    // The needs select-all state is reset because the set of filters has changed.
                    InitializeSelectAllNeedModelProperties();
                    #endregion

                    #region Initialize Model Values and build Tags
                    InitializeCategoryNeedFilterTagElement();
                    #endregion

                    #region Set Model properties with the local variables from the MVC framework
                    Model.ExecuteNeedsSearch.Value = true;
                    #endregion

                    #region Set grdTempNeedsGrid and GridNeedsHeaderTitleSpan with the lobriretobles
                    InitializeTempNeedsGridElement();
                    InitializeGridNeedsHeaderTitleSpanElement();
                    using (HtmlTextWriter textWriter = this.CreateHtmlTextWriter())
                    {
                        #region Process Child Elements
                        _tagCategoryNeedFilterTag.Render(textWriter);
                        _grdTempNeedsGrid.Render(textWriter);
                        _spnGridNeedsHeaderTitleSpan.Render(textWriter);
                        #endregion
                    }
                    #endregion


                }

            }

            return new EmptyResult();
        }
    }
}
