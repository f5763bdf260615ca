/*
 * Backs an annual purchasing plan edit page that shows the plan's acquisitions and needs in two
 * searchable, client-paged grids, with category and procedure-type filter tags, asynchronous
 * exports and several cell formatters. Search methods fetch rows in windows of
 * maximumDataSourceSize and keep them in the model, and the go-to-page actions widen that window
 * only when the client asks for rows past those loaded. The executeAcquisitionsSearch and
 * executeNeedsSearch flags link the actions to the grid initializers: a filter change sets the
 * flag so the initializer runs a fresh search from page 0, while search and paging actions clear
 * it after fetching so the initializer only rebuilds the grid. An export creates a background job,
 * then emits a script that calls CheckIfExportHasFinished on a timer until the job reports
 * completion, and finally redirects to the archived file. Each action writes its HTML or script
 * fragment to a writer from CreateHtmlTextWriter and returns an EmptyResult.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Xml;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.App.Controllers.Generated;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using CategoryExtendedModelSpace = AlneDex.CommonBusiness.Mvc.Categories.Models;
using HtmlTextWriter = System.Web.UI.HtmlTextWriter;

namespace AlneDex.Mvc.Community.App.Controllers
{
    /// <summary>
    /// Overrides the base class's action and element-initialisation hooks; the private fields
    /// declared further down are per instance and hold the flags and sizes that coordinate
    /// searching with grid rendering.
    /// </summary>
    public class AnnualPurchasingPlanEditPublicController : AnnualPurchasingPlanEditPublicControllerGenerated
    {
        /// <summary>
        /// Handles one poll of an export job: it asks the App service whether the job with the
        /// posted AsyncRequestId has finished, and then writes either the completion script and
        /// download redirect or a script that schedules the next poll of this same action.
        /// </summary>
        [ActionName("CheckIfExportHasFinished")]
        [AjaxRequestValidation(false)]
        protected override ActionResult CheckIfExportHasFinishedInternal()
        {
            // The id comes from CheckIfExportHasFinishedAsyncRequestId, which is filled from the
            // AsyncRequestId context value that ExportNA and the not-finished branch below put
            // into the poll URL.
            CheckIfImportExportAPPHasFinishedSupplierRequestMessage request = new CheckIfImportExportAPPHasFinishedSupplierRequestMessage(this.CurrentUserContext);
            CheckIfImportExportAPPHasFinishedSupplierResponseMessage result = new CheckIfImportExportAPPHasFinishedSupplierResponseMessage();
            // The service client is disposed at the end of this block, so the rendering below
            // works only from the response already stored in result.
            using (var svc = new AppServiceClient())
            {
                request.AsyncRequestId = CheckIfExportHasFinishedAsyncRequestId.Value;
                result = svc.CheckIfImportExportAPPHasFinishedSupplier(request);
            }
            StringBuilder errorMessageBuilder = new StringBuilder();
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                // The finished flag decides the whole response: true renders the outcome once,
                // false renders only another timer, so the page keeps polling until the service
                // reports completion.
                if (result.hasFinished)
                {
                    XmlDocument resultXML = new XmlDocument();
                    // LoadXml throws an XmlException on malformed feedback, and the XmlNode
                    // indexers used below return null for a missing child element, so FeedbackData
                    // without an ErrorMessages element ends in a NullReferenceException rather
                    // than an empty message.
                    resultXML.LoadXml(result.AsyncRequest.FeedbackData);

                    // InnerXml keeps any markup inside ErrorMessages, so the panel receives the
                    // message text together with its tags.
                    string errorMessage = resultXML["FeedbackData"]["ErrorMessages"].InnerXml;

                    // An empty ErrorMessages element adds nothing to the panel; the code below
                    // still looks up the exported file and redirects to it.
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        base.AddMessageToPanel(MessageType.Error, errorMessage);
                    }

                    XmlDocument resultContentXML = new XmlDocument();
                    // ContentData is a second XML document on the same async request; it must
                    // contain ExportedFileId and ExportedFileName elements under a ContentData
                    // root, or the lookups below throw.
                    resultContentXML.LoadXml(result.AsyncRequest.ContentData);

                    string exportedFileId = resultContentXML["ContentData"]["ExportedFileId"].InnerXml;
                    string exportedFileName = resultContentXML["ContentData"]["ExportedFileName"].InnerXml;

                    ClientArchive archive = new ClientArchive();
                    // The file id and name from the job output are turned into a public URI by the
                    // archive client; the redirect further down depends on this value.
                    string publicURI = archive.RetrievePublicFileURI(exportedFileId, exportedFileName);

                    // The messages panel is initialised after the error was added and before it is
                    // rendered, so its output appears in this response.
                    base.InitializeMessagesPanel();
                    // Removes the blocking overlay that ExportNA opened with
                    // BlockMessageWithImage; it is written before the panel and the redirect, so
                    // the page is unblocked whether or not a file follows.
                    htmlTextWriter.Write("<script language=\"javascript\">");
                    htmlTextWriter.Write("$.unblockUI();</script>");
                    this._messagesPanel.Render(htmlTextWriter);
                    // The redirect is written only for a non-empty URI; otherwise the response
                    // ends after the unblock script and the messages panel.
                    if (!string.IsNullOrEmpty(publicURI))
                    {
                        base.WriteRedirectToUrl(htmlTextWriter, publicURI, true, false, false);
                    }
                }
                else
                {

                    // Not finished yet: the next poll URL must carry the same AsyncRequestId, so
                    // the value posted to this request is copied into the context values.
                    Dictionary<string, object> contextValues = new Dictionary<string, object>();
                    contextValues.Add("AsyncRequestId", this.CheckIfExportHasFinishedAsyncRequestId.Value);

                    string onXRequest = TranslatorManager.GetSentenceValue("BusinessLine.App.AnnualPurchasingPlanMessages.Exporting", SentenceTypeDataContract.ResourceMessage, "Exporting");

                    errorMessageBuilder.Append("<script language=\"javascript\">");
                    // Builds the same timer script as ExportNA but without BlockMessageWithImage,
                    // so the overlay from the first request stays up; the delay string from the
                    // UploadWaitTime app setting is placed as setTimeout's second argument, which
                    // JavaScript reads as milliseconds.
                    errorMessageBuilder.Append("setTimeout(\"WaitForActionToComplete(" + MVCHelper.CreateUrl(base.Model.ModelKey.Value, "App", "AnnualPurchasingPlanEditPublic", "CheckIfExportHasFinished", false, true, contextValues, true) + ")\", " +
                        ConfigurationManager.AppSettings["UploadWaitTime"]
                        + ");");
                    errorMessageBuilder.Append("</script>");

                    htmlTextWriter.Write(errorMessageBuilder.ToString());
                }
            }
            // The response body is already written to the writer, so the action returns no view.
            return new EmptyResult();
        }




        /// <summary>
        /// Starts an export job on the App service for the given plan id and entity type, then
        /// writes a script that blocks the page with a translated progress message and schedules
        /// the first call to CheckIfExportHasFinished with the returned job id.
        /// </summary>
        protected void ExportNA(long appId, string entityType)
        {

            CreateImportExportAppJobSupplierRequestMessage request = new CreateImportExportAppJobSupplierRequestMessage(this.CurrentUserContext);
            CreateImportExportAppJobSupplierResponseMessage result = new CreateImportExportAppJobSupplierResponseMessage();
            using (var svc = new AppServiceClient())
            {
                
                request.EntityType = entityType;
                request.AppId = appId;
                // The operation type is fixed for every export started here; only EntityType and
                // AppId vary between the export actions.
                request.OperationType = "ExportSupplier";
                // Reads PPI from the current plan in the model, so CurrentAnnualPurchasingPlan and
                // its PPI must have values even for ExportNeedsAndAcquisitionsList, which passes a
                // separate app id.
                request.PPI = this.Model.CurrentAnnualPurchasingPlan.Value.PPI.Value;
                request.LanguageCode =  this.CurrentUserContext.GetLanguageCode();
                result = svc.CreateImportExportAppJobSupplier(request);
            }

            // This id identifies the background job and is the only state the later polls need; it
            // travels in the poll URL rather than in the model.
            long AsyncRequestId = result.AsyncRequestId;

            StringBuilder errorMessageBuilder = new StringBuilder();
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                Dictionary<string, object> contextValues = new Dictionary<string, object>();
                contextValues.Add("AsyncRequestId", AsyncRequestId);

                string onXRequest = TranslatorManager.GetSentenceValue("BusinessLine.App.AnnualPurchasingPlanMessages.Exporting", SentenceTypeDataContract.ResourceMessage, "Exporting");
                // Opens the blocking overlay with the translated Exporting text; it stays up
                // across polls until the finished branch of CheckIfExportHasFinished writes
                // $.unblockUI.
                errorMessageBuilder.Append("<script language=\"javascript\">BlockMessageWithImage('" + onXRequest + "', true);");
                // The URL targets CheckIfExportHasFinished on this controller with AsyncRequestId
                // as a context value, and the delay comes from the UploadWaitTime app setting.
                errorMessageBuilder.Append("setTimeout(\"WaitForActionToComplete(" + MVCHelper.CreateUrl(base.Model.ModelKey.Value, "App", "AnnualPurchasingPlanEditPublic", "CheckIfExportHasFinished", false, true, contextValues, true) + ")\", " +
                     ConfigurationManager.AppSettings["UploadWaitTime"] 
                         +");");
                errorMessageBuilder.Append("</script>");

                htmlTextWriter.Write(errorMessageBuilder.ToString());
            }

        }

        /// <summary>
        /// Runs a fresh acquisitions search from the filters in the model and redraws the grid on
        /// page 0.
        /// </summary>
        [ActionName("SearchAcquisitions")]
        protected override ActionResult SearchAcquisitionsInternal(FormCollection frmData)
        {
            // False makes PerformAcquisitionsSearch reset the row window to
            // 1..maximumDataSourceSize and replace the result instead of adding to it.
            this.acquisitionsMaintainPreviousValues = false;
            PerformAcquisitionsSearch();
            // Cleared after the search and before RefreshAcquisitionsGrid, because that method
            // calls InitializeTempAcqGridElement, which would otherwise search a second time and
            // reset the page number.
            executeAcquisitionsSearch = false;
            RefreshAcquisitionsGrid(0);
            // Resetting the highest loaded page to 0 makes TempAcqGridGoToPage treat every later
            // page as not yet fetched for the new result set.
            this.Model.LoadedAcquisitionPage.Value = 0;
            return new EmptyResult();

        }

        /// <summary>
        /// True on a new instance, so the first InitializeTempAcqGridElement runs a search; actions
        /// set it to true when a filter changes and to false when they have already searched.
        /// </summary>
        private bool executeAcquisitionsSearch = true;
        /// <summary>
        /// Passed by value to no one; PerformAcquisitionsSearch reads it to choose between
        /// resetting the row window and replacing the result, or keeping the window and adding rows
        /// to the current result.
        /// </summary>
        private bool acquisitionsMaintainPreviousValues = false;
        /// <summary>
        /// Number of rows each search call asks for; with a page size of 5 one call covers two grid
        /// pages.
        /// </summary>
        private int maximumDataSourceSize = 10;
        /// <summary>
        /// Client paginator page size for both grids, applied wherever a paginator is set up.
        /// </summary>
        private int maximumGridSize = 5;

        /// <summary>
        /// Redraws the acquisitions grid on the given page from the rows already in the model,
        /// followed by its header title span; it searches only if executeAcquisitionsSearch is
        /// still true.
        /// </summary>
        private void RefreshAcquisitionsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();

            // Stored before InitializeTempAcqGridElement because that method reads
            // AcquisitionsPageNumber to position the paginator.
            Model.AcquisitionsPageNumber.Value = pageNumber;
            InitializeTempAcqGridElement();
            InitializeGridAcquisitionsHeaderTitleSpanElement();
            // Repeats the paging setup that InitializeTempAcqGridElement already applied, after
            // the header span has also been initialised, with the same page and page size.
            _grdTempAcqGrid.SetCurrentPagingStyle(PaginatorStyleType.ClientSide);
            if (Model.AcquisitionsPageNumber.HasValue && _grdTempAcqGrid.ActivePaginator != null)
            {
                _grdTempAcqGrid.ActivePaginator.CurrentPage = Model.AcquisitionsPageNumber.Value.Value;
                _grdTempAcqGrid.ActivePaginator.PageSize = maximumGridSize;
            }
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                // The grid and then its header span are written to one writer, so the response
                // contains both fragments in this order.
                _grdTempAcqGrid.Render(htmlTextWriter);
                _spnGridAcquisitionsHeaderTitleSpan.Render(htmlTextWriter);
            }
        }

        /// <summary>
        /// Queries the App service for acquisitions of the current plan with the quick-search text,
        /// selected procedure types and category filter, stores the rows, the total row count and
        /// the related notices of every loaded row in the model.
        /// </summary>
        private void PerformAcquisitionsSearch()
        {
            // On a fresh search the window restarts at rows 1..10; when maintaining previous
            // values, TempAcqGridGoToPage has already moved the window to the next rows.
            if (!acquisitionsMaintainPreviousValues)
            {
                this.Model.AcquisitionsStartIndex.Value = 1;
                this.Model.AcquisitionsEndIndex.Value = maximumDataSourceSize;
            }

            using (var svc = new AppServiceClient())
            {

                AcquisitionsSupplierSearchRequestMessage request = new AcquisitionsSupplierSearchRequestMessage(this.CurrentUserContext);
                request.QueryParameters = new AcquisitionsSupplierSearchQueryParametersDataContract();
                // Requires CurrentAnnualPurchasingPlan with a non-null Id; reading .Value on an
                // empty value throws.
                request.QueryParameters.APPId = this.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                request.QueryParameters.OwnerPortalCode = CommonSettings.PortalCode;
                if (this.Model.AcquisitionsQuickSearchText != null
                    && this.Model.AcquisitionsQuickSearchText.HasValue
                    && !string.IsNullOrEmpty(this.Model.AcquisitionsQuickSearchText.Value))
                {
                    // The text is wrapped in percent signs, so the service receives a
                    // contains-pattern; for example "road" becomes "%road%". Empty or missing text
                    // leaves QuickSearch null.
                    request.QueryParameters.QuickSearch = '%' + this.Model.AcquisitionsQuickSearchText.Value + '%';
                }

                request.QueryParameters.StartIdx = this.Model.AcquisitionsStartIndex.Value;
                request.QueryParameters.EndIdx = this.Model.AcquisitionsEndIndex.Value;
                CustomList<string> ProceduresNames = new CustomList<string>();
                request.QueryParameters.ProceduresTypes = new StringListDataRecord();
               // ProcedureSelection holds catalog ids; each must appear in
               // ProcedureProfileCatalogList, because FirstOrDefault returns null for an unknown
               // id and reading .Value on it then throws.
               foreach (var item in this.Model.ProcedureSelection.Value)
                {
                   // The request filters by procedure names, not ids, so each selected id is
                   // translated to the Name of its catalog entry.
                   ProceduresNames.Add(
                        (string)this.Model.ProcedureProfileCatalogList.Value.Where(
                            itemPPC => itemPPC.Value.Id.Value == item.Value.Value).FirstOrDefault().Value.Name
                        );
                }

                request.QueryParameters.ProceduresTypes.AddRange(ProceduresNames);
                // Only the first category in the filter list is sent, as a "%code%" pattern;
                // further selected categories do not narrow the query. The list must not be null,
                // which FillModel ensures.
                if (this.Model.CategoriesAcquisitionFilterList.Value.HasChildNodes)
                {
                    request.QueryParameters.CategoryCodes = "%" + this.Model.CategoriesAcquisitionFilterList.Value.First().Value.Code.Value + "%";
                }

                AcquisitionsSupplierSearchResponseMessage response = svc.AcquisitionsSupplierSearch(request);
                // When maintaining, the current result node is passed in together with the new
                // rows; TempAcqGridGoToPage compares requested end indexes with this node's child
                // count, so the node is expected to hold every row loaded so far.
                if (acquisitionsMaintainPreviousValues)
                {
                    this.Model.AcquisitionsSearchResult.Value = AppModelsAdapter.Transform(this.Model.AcquisitionsSearchResult.Value, response.QueryResult);
                }
                else
                {
                    // A fresh search passes a null node, so the result is built only from this
                    // response's rows.
                    this.Model.AcquisitionsSearchResult.Value = AppModelsAdapter.Transform((NodeBase<AcquisitionsSupplierSearchQueryResultSetModelValueNode>)null, response.QueryResult);
                }
                // The total-rows query copies the same plan id, quick-search pattern, procedure
                // names and category pattern as the row query, so the count matches the filtered
                // rows rather than the whole plan.
                SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract SupplierAcquisitionsSearchTotalRowsQueryParameters = new SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract();

                SupplierAcquisitionsSearchTotalRowsQueryParameters.APPId = request.QueryParameters.APPId;
                if (request.QueryParameters.QuickSearch != null && request.QueryParameters.QuickSearch.Length > 0)
                    SupplierAcquisitionsSearchTotalRowsQueryParameters.QuickSearch = request.QueryParameters.QuickSearch;
                SupplierAcquisitionsSearchTotalRowsQueryParameters.ProceduresTypes = new StringListDataRecord();
                SupplierAcquisitionsSearchTotalRowsQueryParameters.ProceduresTypes = request.QueryParameters.ProceduresTypes;
                SupplierAcquisitionsSearchTotalRowsQueryParameters.CategoryCodes = request.QueryParameters.CategoryCodes;

                // The count is stored separately from the rows because the rows hold at most the
                // loaded window while the count covers all matches.
                this.Model.PlanedAcquisitionCurrentCount.Value = ActCurrentPlanedAcquisition(SupplierAcquisitionsSearchTotalRowsQueryParameters);

                // Rebuilt on every search from scratch, with one entry per row in the current
                // result, so it always lines up with the rows in AcquisitionsSearchResult.
                CustomListDataContract<AcquisitionRelatedNoticesDataContract> ListRelatedNotices = new CustomListDataContract<AcquisitionRelatedNoticesDataContract>();
                if(this.Model.AcquisitionsSearchResult != null && this.Model.AcquisitionsSearchResult.HasValue && this.Model.AcquisitionsSearchResult.Value != null)
                {
                    // Makes one GetAcquisitionRelatedNotices call per loaded row, including rows
                    // loaded by earlier windows; after three windows of 10 this loop makes 30
                    // calls on the same service client.
                    foreach(AcquisitionsSupplierSearchQueryResultSetModelValueNode item in this.Model.AcquisitionsSearchResult.Value)
                    {
                        GetAcquisitionRelatedNoticesRequestMessage reqMessage = new GetAcquisitionRelatedNoticesRequestMessage(this.CurrentUserContext);
                        reqMessage.AcquisitionUniqueIdentifier = item.Value.UniqueIdentifier.Value;
                        reqMessage.APPId = this.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                        GetAcquisitionRelatedNoticesResponseMessage RelatedNoticeResults = svc.GetAcquisitionRelatedNotices(reqMessage);
                        ListRelatedNotices.Add(RelatedNoticeResults.RelatedNotices);
                    }
                }
                if (acquisitionsMaintainPreviousValues)
                {
                    this.Model.ListRelatedNotices.Value = AppModelsAdapter.Transform((NodeBase<AcquisitionRelatedNoticesModelValueNode>)null, ListRelatedNotices);
                }
                else
                {
                    this.Model.ListRelatedNotices.Value = AppModelsAdapter.Transform((NodeBase<AcquisitionRelatedNoticesModelValueNode>)null, ListRelatedNotices);
                }
            }
        }




        /// <summary>
        /// Asks the App service for the row count of the given filters and returns the TotalRows of
        /// the first result row, or 0 when the response or its result is null or empty.
        /// </summary>
        private int ActCurrentPlanedAcquisition(SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract QueryParameters)
        {
            using (var svc = new AppServiceClient())
            {

                SupplierAcquisitionsSearchTotalRowsRequestMessage request = new SupplierAcquisitionsSearchTotalRowsRequestMessage(this.CurrentUserContext);
                request.QueryParameters = QueryParameters;

                SupplierAcquisitionsSearchTotalRowsResponseMessage response = svc.SupplierAcquisitionsSearchTotalRows(request);

                if(response!=null && response.QueryResult!=null && response.QueryResult.Count > 0)
                {
                    return response.QueryResult.First().TotalRows;
                }
                return 0;
            }
        }

        /// <summary>
        /// Called when the client paginator moves to a page. Rows are fetched only when moving
        /// forward past the highest page already loaded. Going back to an earlier page re-renders
        /// the grid from the rows already loaded.
        /// </summary>
        [ActionName("TempAcqGridGoToPage")]
        protected override ActionResult TempAcqGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // A missing highest-loaded page counts as page 0, so the first move past page 0 may
            // fetch.
            if (!this.Model.LoadedAcquisitionPage.HasValue)
            {
                this.Model.LoadedAcquisitionPage.Value = 0;
            }

            // Fetches only when moving past the highest page already reached; going back, or to a
            // page at or below that mark, skips straight to the redraw.
            if (this.Model.LoadedAcquisitionPage.Value < pageNumber && this.Model.LoadedAcquisitionPage.Value.HasValue)
            {
                // Raised before the fetch, so the same page number does not trigger another fetch
                // on a later request.
                this.Model.LoadedAcquisitionPage.Value = pageNumber;

                // Example with 10 rows loaded: the paginator asks for page 2 with endIdx 15; 15 >
                // 10, so the window becomes 11..max(15, 10 + 10) = 11..20 and rows 11 to 20 are
                // added.
                if (endIdx > this.Model.AcquisitionsSearchResult.Value.ChildNodesCount)
                {
                    this.Model.AcquisitionsStartIndex.Value = this.Model.AcquisitionsEndIndex.Value + 1;
                    int max = this.Model.AcquisitionsEndIndex.Value.Value;
                    // Math.Max covers a jump further than one window; asking for endIdx 35 with 10
                    // rows loaded gives a window of 11..35 in a single call.
                    this.Model.AcquisitionsEndIndex.Value = Math.Max(endIdx, this.Model.AcquisitionsEndIndex.Value.Value + maximumDataSourceSize);
                    // Fetches only if the end index really grew; max keeps the previous end to
                    // compare against.
                    if (max < this.Model.AcquisitionsEndIndex.Value.Value)
                    {
                        acquisitionsMaintainPreviousValues = true;
                        PerformAcquisitionsSearch();
                    }

                }
            }
            // Cleared so that RefreshAcquisitionsGrid redraws from the stored rows instead of
            // running a fresh search and resetting to page 0.
            executeAcquisitionsSearch = false;
            RefreshAcquisitionsGrid(pageNumber);
            return new EmptyResult();
        }




        /// <summary>
        /// Same steps as PerformAcquisitionsSearch for the needs grid, without a procedure-type
        /// filter and without related notices; it stores the rows and the total count in the model.
        /// </summary>
        private void PerformNeedsSearch()
        {
            // A fresh search restarts the window at 1..maximumDataSourceSize; when maintaining,
            // TempNeedsGridGoToPage has already moved it.
            if (!needsMaintainPreviousValues)
            {
                this.Model.NeedsStartIndex.Value = 1;
                this.Model.NeedsEndIndex.Value = maximumDataSourceSize;
            }

            using (var svc = new AppServiceClient())
            {

                NeedsSupplierSearchRequestMessage request = new NeedsSupplierSearchRequestMessage(this.CurrentUserContext);
                request.QueryParameters = new NeedsSupplierSearchQueryParametersDataContract();
                request.QueryParameters.APPId = this.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                if (this.Model.NeedsQuickSearchText != null
                    && this.Model.NeedsQuickSearchText.HasValue
                    && !string.IsNullOrEmpty(this.Model.NeedsQuickSearchText.Value))
                {
                    request.QueryParameters.QuickSearch = '%' + this.Model.NeedsQuickSearchText.Value + '%';
                }

                request.QueryParameters.StartIdx = this.Model.NeedsStartIndex.Value;
                request.QueryParameters.EndIdx = this.Model.NeedsEndIndex.Value;
                // As for acquisitions, only the first selected category is sent, as a "%code%"
                // pattern, and the list must not be null.
                if (this.Model.CategoriesNeedFilterList.Value.HasChildNodes)
                {
                    request.QueryParameters.CategoryCodes = "%" + this.Model.CategoriesNeedFilterList.Value.First().Value.Code.Value + "%";
                }


                NeedsSupplierSearchResponseMessage response = svc.NeedsSupplierSearch(request);
                // Maintaining passes the current needs result so new rows join those already
                // loaded; a fresh search passes null and keeps only this response's rows.
                if (needsMaintainPreviousValues)
                {
                    this.Model.NeedsSearchResult.Value = AppModelsAdapter.Transform(this.Model.NeedsSearchResult.Value, response.QueryResult);
                }
                else
                {
                    this.Model.NeedsSearchResult.Value = AppModelsAdapter.Transform((NodeBase<NeedsSupplierSearchQueryResultSetModelValueNode>)null, response.QueryResult);
                }

                // The count request copies the plan id, quick-search pattern and category pattern
                // from the row request so both use the same filter.
                SupplierNeedsSearchTotalRowsRequestMessage request2 = new SupplierNeedsSearchTotalRowsRequestMessage(this.CurrentUserContext);
                request2.QueryParameters = new SupplierNeedsSearchTotalRowsQueryParametersDataContract();
                request2.QueryParameters.APPId = request.QueryParameters.APPId;
                if (request.QueryParameters.QuickSearch != null && request.QueryParameters.QuickSearch.Length > 0)
                    request2.QueryParameters.QuickSearch = request.QueryParameters.QuickSearch;
                request2.QueryParameters.CategoryCodes = request.QueryParameters.CategoryCodes;

                SupplierNeedsSearchTotalRowsResponseMessage response2 = svc.SupplierNeedsSearchTotalRows(request2);

                // This count response holds a single result object rather than a list; a null
                // response or result stores a count of 0.
                if (response2 != null && response2.QueryResult != null)
                {
                    this.Model.AdditionalNeedsCurrentCount.Value = response2.QueryResult.TotalRows;
                }
                else
                {
                    this.Model.AdditionalNeedsCurrentCount.Value = 0;
                }
            }
        }

        /// <summary>
        /// Runs a fresh needs search from the model's filters and redraws the needs grid on page 0.
        /// </summary>
        [ActionName("SearchNeeds")]
        protected override ActionResult SearchNeedsInternal(FormCollection frmData)
        {
            this.needsMaintainPreviousValues = false; 
            PerformNeedsSearch();
            // Cleared before RefreshNeedsGrid so InitializeTempNeedsGridElement does not search
            // again and reset the page.
            executeNeedsSearch = false;
            RefreshNeedsGrid(0);
            return new EmptyResult();

        }

        /// <summary>
        /// True on a new instance so the first InitializeTempNeedsGridElement searches; actions set
        /// it when a needs filter changes.
        /// </summary>
        private bool executeNeedsSearch = true;
        /// <summary>
        /// Read by PerformNeedsSearch to choose between resetting the window and replacing rows, or
        /// keeping the window and adding rows.
        /// </summary>
        private bool needsMaintainPreviousValues = false;

        /// <summary>
        /// Redraws the needs grid on the given page and its header title span from the rows already
        /// in the model, in the same order of steps as RefreshAcquisitionsGrid.
        /// </summary>
        private void RefreshNeedsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();

            // Stored before InitializeTempNeedsGridElement because that method positions the
            // paginator from NeedsPageNumber.
            Model.NeedsPageNumber.Value = pageNumber;
            InitializeTempNeedsGridElement();
            InitializeGridNeedsHeaderTitleSpanElement();
            _grdTempNeedsGrid.SetCurrentPagingStyle(PaginatorStyleType.ClientSide);
            if (Model.NeedsPageNumber.HasValue && _grdTempNeedsGrid.ActivePaginator != null)
            {
                _grdTempNeedsGrid.ActivePaginator.CurrentPage = Model.NeedsPageNumber.Value.Value;
                _grdTempNeedsGrid.ActivePaginator.PageSize = maximumGridSize;
            }
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                _grdTempNeedsGrid.Render(htmlTextWriter);
                _spnGridNeedsHeaderTitleSpan.Render(htmlTextWriter);
            }
        }

        /// <summary>
        /// Unlike the acquisitions version, there is no highest-loaded-page mark: a fetch happens
        /// whenever endIdx exceeds the rows loaded, and a move back to an earlier page only redraws
        /// because its endIdx is already covered.
        /// </summary>
        [ActionName("TempNeedsGridGoToPage")]
        protected override ActionResult TempNeedsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {

            // Example with 10 rows loaded and endIdx 15: the window becomes 11..max(15, 20) =
            // 11..20, and because 10 < 20 rows 11 to 20 are fetched and added.
            if (endIdx > this.Model.NeedsSearchResult.Value.ChildNodesCount)
            {
                this.Model.NeedsStartIndex.Value = this.Model.NeedsEndIndex.Value + 1;
                int max = this.Model.NeedsEndIndex.Value.Value;
                this.Model.NeedsEndIndex.Value = Math.Max(endIdx, this.Model.NeedsEndIndex.Value.Value + maximumDataSourceSize);
                if (max < this.Model.NeedsEndIndex.Value.Value)
                {
                    needsMaintainPreviousValues = true;
                    PerformNeedsSearch();
                }

            }
            // Cleared so RefreshNeedsGrid only redraws the requested page from stored rows.
            executeNeedsSearch = false;
            RefreshNeedsGrid(pageNumber);
            return new EmptyResult();
        }

        /// <summary>
        /// Exports entity type "All" for the plan id posted with the request rather than the
        /// current plan's id.
        /// </summary>
        [ActionName("ExportNeedsAndAcquisitionsList")]
        protected override ActionResult ExportNeedsAndAcquisitionsListInternal()
        {
            ExportNA(ExportNeedsAndAcquisitionsListAppId.Value, "All");
            return new EmptyResult();

        }

        /// <summary>
        /// Exports entity type "All" for the current plan in the model.
        /// </summary>
        [ActionName("ExportAll")]
        protected override ActionResult ExportAllInternal()
        {
            ExportNA(this.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value, "All");
            return new EmptyResult();

        }

        /// <summary>
        /// Exports entity type "Acquisitions" for the current plan.
        /// </summary>
        [ActionName("ExportAcquisitionsExcelTemplate")]
        protected override ActionResult ExportAcquisitionsExcelTemplateInternal()
        {
            ExportNA(this.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value, "Acquisitions");
            return new EmptyResult();

        }

        /// <summary>
        /// Exports entity type "AcquisitionsCSV" for the current plan.
        /// </summary>
        [ActionName("ExportAcquisitionsExcelTemplateCSV")]
        protected override ActionResult ExportAcquisitionsExcelTemplateCSVInternal()
        {
            ExportNA(this.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value, "AcquisitionsCSV");
            return new EmptyResult();

        }

        /// <summary>
        /// Exports entity type "Needs" for the current plan.
        /// </summary>
        [ActionName("ExportNeedsExcelTemplate")]
        protected override ActionResult ExportNeedsExcelTemplateInternal()
        {
            ExportNA(this.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value, "Needs");
            return new EmptyResult();

        }

        /// <summary>
        /// Clears every acquisitions filter, runs a fresh unfiltered search and redraws the
        /// category tags, search box, type tags, grid and header span.
        /// </summary>
        [ActionName("CleanAcquisitionsFilter")]
        protected override ActionResult CleanAcquisitionsFilterInternal(FormCollection frmData)
        {
            base.Model.AcquisitionsQuickSearchText.Value = null;
            base.Model.CategoriesAcquisitionFilterList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            // ProcedureSelectionEntities and ProcedureSelection are both replaced, so the entity
            // list shown as tags and the id list used by the search stay in step.
            base.Model.ProcedureSelectionEntities.Value = new NodeBase<PPCatalogModelValueNode>();
            base.Model.ProcedureSelection.Value = new NodeBase<Int64ValueNode>();
            InitializeSearchAcquisitionElement();
            InitializeCategoryAcqFilterTagElement();
            InitializeTypeTagElement();
            // Set before InitializeTempAcqGridElement so that method runs the fresh search on the
            // emptied filters and moves to page 0.
            executeAcquisitionsSearch = true;
            InitializeTempAcqGridElement();
            InitializeGridAcquisitionsHeaderTitleSpanElement();
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                _tagCategoryAcqFilterTag.Render(htmlTextWriter);
                _txtSearchAcquisition.Render(htmlTextWriter);
                _tagTypeTag.Render(htmlTextWriter);
                _grdTempAcqGrid.Render(htmlTextWriter);
                _spnGridAcquisitionsHeaderTitleSpan.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Clears the needs quick-search text and categories, runs a fresh needs search and redraws
        /// the category tags, search box, grid and header span.
        /// </summary>
        [ActionName("CleanNeedsFilter")]
        protected override ActionResult CleanNeedsFilterInternal(FormCollection frmData)
        {
            base.Model.NeedsQuickSearchText.Value = null;
            base.Model.CategoriesNeedFilterList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            InitializeSearchNeedElement();
            InitializeCategoryNeedFilterTagElement();
            // Set before InitializeTempNeedsGridElement so the new search uses the emptied
            // filters.
            executeNeedsSearch = true;
            InitializeTempNeedsGridElement();
            InitializeGridNeedsHeaderTitleSpanElement();
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                _tagCategoryNeedFilterTag.Render(htmlTextWriter);
                _txtSearchNeed.Render(htmlTextWriter);
                _grdTempNeedsGrid.Render(htmlTextWriter);
                _spnGridNeedsHeaderTitleSpan.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Takes the categories picked in the category popup as the new acquisitions category
        /// filter, then reruns the search and redraws the tags, grid and header span.
        /// </summary>
        [ActionName("SelectCategoryAcqFilter")]
        protected override ActionResult SelectCategoryAcqFilterInternal()
        {
            if (this.Model.CategoriesAcquisitionFilterList.Value == null)
            {
                this.Model.CategoriesAcquisitionFilterList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            }
            else
            {
                // Clearing first makes the popup's selection replace the previous filter; for
                // example a list holding A with popup choices A and B ends as A, B.
                this.Model.CategoriesAcquisitionFilterList.Value.ClearChildNodes();
            }


            // Reads the popup's model by its key; its SelectedCategories hold category codes and
            // ExtraCallBackArgument is passed with each code to the cache lookup.
            var model = this.GetModelInstance<CategoryExtendedModelSpace.CategoryTreeViewModel>(base.SelectCategoryAcqFilterPopupModelKey);
            if (model.SelectedCategories.HasValue && model.SelectedCategories.Value.ChildNodesCount > 0)
            {

                foreach (StringValueNode selectedItemNode in model.SelectedCategories.Value.ChildNodes)
                {

                    AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache categoryCache = AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance;

                    // Each selected code is resolved to the cache's current catalog version of
                    // that category, and a new value node is built from it.
                    Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel searchModel = categoryCache.GetCurrentCatalogVersion(selectedItemNode.Value, model.ExtraCallBackArgument.Value);
                    CategoryRefDataModelValueNode itemModel = new CategoryRefDataModelValueNode(searchModel);
                    // Skips a code already in the list, so a code picked twice is added only once.
                    int CategoryGrid = this.Model.CategoriesAcquisitionFilterList.Value.Where(item => item.Value.Code.Value == itemModel.Value.Code.Value).Count();
                    if (CategoryGrid == 0)
                    {
                        // The tag text becomes "code - description" with the description in the
                        // user's language; for example code 123 with description Paper shows as
                        // "123 - Paper".
                        itemModel.Value.Description.Value = string.Format("{0} - {1}", searchModel.Code, searchModel.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false));
                        itemModel.Value.DefaultLanguage.Value = "en";
                        this.Model.CategoriesAcquisitionFilterList.Value.AddChildNode(itemModel);
                    }
                }
            }


            // Rebuilding the tag element after the list change and setting the flag before the
            // grid initializer make the grid show a fresh search for the new filter.
            InitializeCategoryAcqFilterTagElement();
            executeAcquisitionsSearch = true;
            InitializeTempAcqGridElement();
            InitializeGridAcquisitionsHeaderTitleSpanElement();
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                _tagCategoryAcqFilterTag.Render(htmlTextWriter);
                _grdTempAcqGrid.Render(htmlTextWriter);
                _spnGridAcquisitionsHeaderTitleSpan.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Removes the category whose code matches DeleteCategoryAcqFilterTagSelected from the
        /// acquisitions filter and redraws with a fresh search.
        /// </summary>
        [ActionName("DeleteCategoryAcqFilterTag")]
        protected override ActionResult DeleteCategoryAcqFilterTagInternal()
        {
            // An empty code does nothing; the call must still supply a non-null value, as Length
            // is read directly.
            if (DeleteCategoryAcqFilterTagSelected.Length > 0)
            {
                Func<CategoryRefDataModelValueNode, bool> predicate = itemAcq => itemAcq.Value.Code.Value == this.DeleteCategoryAcqFilterTagSelected;
                var elemRemove = this.Model.CategoriesAcquisitionFilterList.Value.Where(predicate);
                
                // When no category matches, nothing is removed and nothing is written, so the
                // response is empty.
                if (elemRemove.Count() > 0)
                {
                    // Only the first match is removed; SelectCategoryAcqFilterInternal never adds
                    // duplicate codes, so one match is expected.
                    this.Model.CategoriesAcquisitionFilterList.Value.RemoveChildNode(elemRemove.First());
                    InitializeCategoryAcqFilterTagElement();
                    executeAcquisitionsSearch = true;
                    InitializeTempAcqGridElement();
                    InitializeGridAcquisitionsHeaderTitleSpanElement();
                    using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
                    {
                        _tagCategoryAcqFilterTag.Render(htmlTextWriter);
                        _grdTempAcqGrid.Render(htmlTextWriter);
                        _spnGridAcquisitionsHeaderTitleSpan.Render(htmlTextWriter);
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Adds the categories picked in the popup to the needs category filter, then reruns the
        /// needs search and redraws the tags, grid and header span.
        /// </summary>
        [ActionName("SelectCategoryNeedFilter")]
        protected override ActionResult SelectCategoryNeedFilterInternal()
        {
            // Unlike the acquisitions version, an existing list is not cleared, so selections add
            // up: with A in the list and popup choices A and B, A is skipped as a duplicate and B
            // is added.
            if (this.Model.CategoriesNeedFilterList.Value == null)
            {
                this.Model.CategoriesNeedFilterList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            }


            var model = this.GetModelInstance<CategoryExtendedModelSpace.CategoryTreeViewModel>(base.SelectCategoryNeedFilterPopupModelKey);
            if (model.SelectedCategories.HasValue && model.SelectedCategories.Value.ChildNodesCount > 0)
            {

                foreach (StringValueNode selectedItemNode in model.SelectedCategories.Value.ChildNodes)
                {

                    AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache categoryCache = AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance;

                    Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel searchModel = categoryCache.GetCurrentCatalogVersion(selectedItemNode.Value, model.ExtraCallBackArgument.Value);
                    
                    CategoryRefDataModelValueNode itemModel = new CategoryRefDataModelValueNode(searchModel);
                    // Codes already in the list are skipped, so each code appears at most once.
                    int CategoryResult = this.Model.CategoriesNeedFilterList.Value.Where(item => item.Value.Code.Value == itemModel.Value.Code.Value).Count();
                    if (CategoryResult == 0)
                    {
                        itemModel.Value.Description.Value = string.Format("{0} - {1}", searchModel.Code, searchModel.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false));
                        itemModel.Value.DefaultLanguage.Value = "en";
                        this.Model.CategoriesNeedFilterList.Value.AddChildNode(itemModel);
                    }
                }
            }



            InitializeCategoryNeedFilterTagElement();
            executeNeedsSearch = true;
            InitializeTempNeedsGridElement();
            InitializeGridNeedsHeaderTitleSpanElement();
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                _tagCategoryNeedFilterTag.Render(htmlTextWriter);
                _grdTempNeedsGrid.Render(htmlTextWriter);
                _spnGridNeedsHeaderTitleSpan.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Removes the category whose code matches DeleteCategoryNeedFilterTagSelected from the
        /// needs filter and redraws with a fresh needs search; with no match it writes nothing.
        /// </summary>
        [ActionName("DeleteCategoryNeedFilterTag")]
        protected override ActionResult DeleteCategoryNeedFilterTagInternal()
        {
            if (DeleteCategoryNeedFilterTagSelected.Length > 0)
            {
                Func<CategoryRefDataModelValueNode, bool> predicate = itemNeed => itemNeed.Value.Code.Value == this.DeleteCategoryNeedFilterTagSelected;
                var elemRemove = this.Model.CategoriesNeedFilterList.Value.Where(predicate);

                if (elemRemove.Count() > 0)
                {
                    this.Model.CategoriesNeedFilterList.Value.RemoveChildNode(elemRemove.First());
                    InitializeCategoryNeedFilterTagElement();
                    executeNeedsSearch = true;
                    InitializeTempNeedsGridElement();
                    InitializeGridNeedsHeaderTitleSpanElement();
                    using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
                    {
                        _tagCategoryNeedFilterTag.Render(htmlTextWriter);
                        _grdTempNeedsGrid.Render(htmlTextWriter);
                        _spnGridNeedsHeaderTitleSpan.Render(htmlTextWriter);
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Changes no model state itself: it rebuilds the type tags from the current procedure
        /// selection and reruns the acquisitions search with it.
        /// </summary>
        [ActionName("AfterProcedureFilter")]
        protected override ActionResult AfterProcedureFilterInternal()
        {
            
            InitializeTypeTagElement();
            executeAcquisitionsSearch = true;
            InitializeTempAcqGridElement();
            InitializeGridAcquisitionsHeaderTitleSpanElement();
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                _tagTypeTag.Render(htmlTextWriter);
                _grdTempAcqGrid.Render(htmlTextWriter);
                _spnGridAcquisitionsHeaderTitleSpan.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Removes the procedure type whose name matches DeleteTypeTagSelected from both selection
        /// lists, then redraws the type tags and the grid with a fresh search.
        /// </summary>
        [ActionName("DeleteTypeTag")]
        protected override ActionResult DeleteTypeTagInternal()
        {
            if (DeleteTypeTagSelected.Length > 0)
            {
                // Matches on the display Name, as the tag posts the name; the id of the matched
                // entity is then used for the id list.
                Func<PPCatalogModelValueNode, bool> predicate = item => item.Value.Name.Value == this.DeleteTypeTagSelected;
                var elemRemove = this.Model.ProcedureSelectionEntities.Value.Where(predicate);
                
                // The id is removed from ProcedureSelection and the entity from
                // ProcedureSelectionEntities, keeping the search's id list and the tag list in
                // step; the casts expose the collections' Remove by value.
                if (elemRemove.Count() > 0)
                {
                    ((ValueNodeCollectionBase<Int64ValueNode, long?>)this.Model.ProcedureSelection).Remove(elemRemove.First().Value.Id.Value.Value);
                    ((ValueNodeCollectionBase<PPCatalogModelValueNode, PPCatalogModel>)this.Model.ProcedureSelectionEntities).Remove(elemRemove.First().Value);
                    InitializeTypeTagElement();
                    executeAcquisitionsSearch = true;
                    InitializeTempAcqGridElement();
                    InitializeGridAcquisitionsHeaderTitleSpanElement();
                    using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
                    {
                        _tagTypeTag.Render(htmlTextWriter);
                        _grdTempAcqGrid.Render(htmlTextWriter);
                        _spnGridAcquisitionsHeaderTitleSpan.Render(htmlTextWriter);
                    }
                }
            }
            return new EmptyResult();
        }

       


        /// <summary>
        /// After the base fill, resets both category filters and the procedure selection to empty
        /// nodes, so the searches can read them without null checks.
        /// </summary>
        protected override void FillModel(InitAnnualPurchasingPlanEditPublicModelResponseMessage resp)
        {
            
            base.FillModel(resp);

            this.Model.CategoriesAcquisitionFilterList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            this.Model.CategoriesNeedFilterList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            this.Model.ProcedureSelection.Value = new NodeBase<Int64ValueNode>();
            // PerformAcquisitionsSearch enumerates ProcedureSelection.Value, so the node needs
            // initialised child nodes before the first search.
            this.Model.ProcedureSelection.Value.InitializeChildNodes();
        }

        public override void InitializeStepsFormStepManagerElement()
        {
            base.InitializeStepsFormStepManagerElement();
            // Shows the form's steps as a breadcrumb.
            this._frmStepsFormStpmStepManager.RealManager.StepsViewMode
                  = MVCStepManagerViewMode.Breadcrumb;
        }

        /// <summary>
        /// Runs a fresh acquisitions search from page 0 when executeAcquisitionsSearch is set, then
        /// builds the grid, widens its columns and sets client-side paging on the stored page with
        /// pages of 5 rows.
        /// </summary>
        public override void InitializeTempAcqGridElement()
        {
            // Actions that have just searched or paged clear the flag first, so this branch runs
            // only on a new instance or after a filter change.
            if (executeAcquisitionsSearch)
            {                
                this.acquisitionsMaintainPreviousValues = false;
                // A fresh search always restarts at page 0, so a page left from earlier rows
                // cannot point past the new result.
                Model.AcquisitionsPageNumber.Value = 0;
                PerformAcquisitionsSearch();
            }
            base.InitializeTempAcqGridElement();
            // Runs after the base initialisation because it edits the header columns that method
            // creates.
            resizeAcqColumns();
            _grdTempAcqGrid.SetCurrentPagingStyle(PaginatorStyleType.ClientSide);
            if (Model.AcquisitionsPageNumber.HasValue && _grdTempAcqGrid.ActivePaginator != null)
            {
                _grdTempAcqGrid.ActivePaginator.CurrentPage = Model.AcquisitionsPageNumber.Value.Value;
                _grdTempAcqGrid.ActivePaginator.PageSize = maximumGridSize;
            }

        }

        /// <summary>
        /// For each listed acquisitions header column, turns a pixel width into an important
        /// min-width style and sets the text-wrapping CSS classes; a width of 120 pixels gives
        /// "min-width:120px!important".
        /// </summary>
        private void resizeAcqColumns()
        {
            // Each column is looked up by id and used without a null check, so every id listed in
            // this method must exist in the grid's header columns.
            MVCViewGridHeaderColumn CateColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqCategoriesColumn").FirstOrDefault();
            if (!CateColumn.Width.IsEmpty &&
                CateColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                // Non-pixel or empty widths get no style, only the CSS class set on the next line.
                CateColumn.Attributes.Add("style", "min-width:" + CateColumn.Width.Value + "px!important");
            }
            CateColumn.CssClass = "WrapTextNormal AcqPadding";
            MVCViewGridHeaderColumn DescColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqDescriptionColumn").FirstOrDefault();
            if (!DescColumn.Width.IsEmpty &&
                DescColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                DescColumn.Attributes.Add("style", "min-width:" + DescColumn.Width.Value + "px!important");
            }
            DescColumn.CssClass = " WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn BeginDateColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqBeginDateColumn").FirstOrDefault();
            if (!BeginDateColumn.Width.IsEmpty &&
                BeginDateColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                BeginDateColumn.Attributes.Add("style", "min-width:" + BeginDateColumn.Width.Value + "px!important");
            }
            BeginDateColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn DueDateColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqDueDateColumn").FirstOrDefault();
            if (!DueDateColumn.Width.IsEmpty &&
                DueDateColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                DueDateColumn.Attributes.Add("style", "min-width:" + DueDateColumn.Width.Value + "px!important");
            }
            DueDateColumn.CssClass = "WrapTextNormal AcqPadding";


            MVCViewGridHeaderColumn DurationColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqDurationColumn").FirstOrDefault();
            if (!DurationColumn.Width.IsEmpty &&
                DurationColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                DurationColumn.Attributes.Add("style", "min-width:" + DurationColumn.Width.Value + "px!important");
            }
            DurationColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn ProcedureTypeColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqTypeColumn").FirstOrDefault();
            if (!ProcedureTypeColumn.Width.IsEmpty &&
                ProcedureTypeColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                ProcedureTypeColumn.Attributes.Add("style", "min-width:" + ProcedureTypeColumn.Width.Value + "px!important");
            }
            ProcedureTypeColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn BudgetOriginColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqBudgetOriginColumn").FirstOrDefault();
            if (!BudgetOriginColumn.Width.IsEmpty &&
                BudgetOriginColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                BudgetOriginColumn.Attributes.Add("style", "min-width:" + BudgetOriginColumn.Width.Value + "px!important");
            }
            BudgetOriginColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn TotalValetColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqTotalValueColumn").FirstOrDefault();
            if (!TotalValetColumn.Width.IsEmpty &&
                TotalValetColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                // For this column and the next, an existing style value is kept and the min-width
                // rule is appended with a trailing semicolon instead of adding a new style
                // attribute.
                if (!TotalValetColumn.Attributes.ContainsKey("style"))
                {
                    TotalValetColumn.Attributes.Add("style", "");
                }
                var temp = TotalValetColumn.Attributes;
                temp["style"] = temp["style"] + "min-width:" + TotalValetColumn.Width.Value + "px!important;";
            }
            TotalValetColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn ActualBudColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqValueInActualBudgetColumn").FirstOrDefault();
            if (!ActualBudColumn.Width.IsEmpty &&
                ActualBudColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                if (!ActualBudColumn.Attributes.ContainsKey("style"))
                {
                    ActualBudColumn.Attributes.Add("style", "");
                }
                var temp = ActualBudColumn.Attributes;
                temp["style"] = temp["style"] + "min-width:" + ActualBudColumn.Width.Value + "px!important;";
            }
            ActualBudColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn FutureBudgetColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqFutureBudgetColumn").FirstOrDefault();
            if (!FutureBudgetColumn.Width.IsEmpty &&
                FutureBudgetColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                FutureBudgetColumn.Attributes.Add("style", "min-width:" + FutureBudgetColumn.Width.Value + "px!important");
            }
            FutureBudgetColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn FutureBudgetStateColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqFutureBudgetStateColumn").FirstOrDefault();
            if (!FutureBudgetStateColumn.Width.IsEmpty &&
                FutureBudgetStateColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                FutureBudgetStateColumn.Attributes.Add("style", "min-width:" + FutureBudgetStateColumn.Width.Value + "px!important");
            }
            FutureBudgetStateColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn BusOperationColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqBusinessOperationColumn").FirstOrDefault();
            if (!BusOperationColumn.Width.IsEmpty &&
                BusOperationColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                BusOperationColumn.Attributes.Add("style", "min-width:" + BusOperationColumn.Width.Value + "px!important");
            }
            BusOperationColumn.CssClass = "WrapTextNormal AcqPadding";


            MVCViewGridHeaderColumn LocationColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqLocationColumn").FirstOrDefault();
            if (!LocationColumn.Width.IsEmpty &&
                LocationColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                LocationColumn.Attributes.Add("style", "min-width:" + LocationColumn.Width.Value + "px!important");
            }
            LocationColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn ResponseContactsColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqResponsableContactsColumn").FirstOrDefault();
            if (!ResponseContactsColumn.Width.IsEmpty &&
                ResponseContactsColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                ResponseContactsColumn.Attributes.Add("style", "min-width:" + ResponseContactsColumn.Width.Value + "px!important");
            }
            ResponseContactsColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn MinimumPurchaseColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqComplyWithMinimalPurchaseColumn").FirstOrDefault();
            if (!MinimumPurchaseColumn.Width.IsEmpty &&
                MinimumPurchaseColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                MinimumPurchaseColumn.Attributes.Add("style", "min-width:" + MinimumPurchaseColumn.Width.Value + "px!important");
            }
            MinimumPurchaseColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn IsRelatedColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqHasItemsNotRelatedColumn").FirstOrDefault();
            if (!IsRelatedColumn.Width.IsEmpty &&
                IsRelatedColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                IsRelatedColumn.Attributes.Add("style", "min-width:" + IsRelatedColumn.Width.Value + "px!important");
            }
            IsRelatedColumn.CssClass = "WrapTextNormal AcqPadding";
        }

        /// <summary>
        /// Runs a fresh needs search from page 0 when executeNeedsSearch is set, then builds the
        /// needs grid, widens its columns and sets client-side paging on the stored page with pages
        /// of 5 rows.
        /// </summary>
        public override void InitializeTempNeedsGridElement()
        {
            if (executeNeedsSearch)
            {
                needsMaintainPreviousValues = false;
                this.Model.NeedsPageNumber.Value = 0;
                PerformNeedsSearch();
            }
            base.InitializeTempNeedsGridElement();
            // Runs after the base initialisation because it edits the header columns that method
            // creates.
            resizeNeedsColumns();
            _grdTempNeedsGrid.SetCurrentPagingStyle(PaginatorStyleType.ClientSide);
            if (Model.NeedsPageNumber.HasValue && _grdTempNeedsGrid.ActivePaginator != null)
            {
                _grdTempNeedsGrid.ActivePaginator.CurrentPage = Model.NeedsPageNumber.Value.Value;
                _grdTempNeedsGrid.ActivePaginator.PageSize = maximumGridSize;
            }
        }

        /// <summary>
        /// Applies the same pixel min-width styles and CSS classes as resizeAcqColumns to the needs
        /// grid's header columns, each of which must exist.
        /// </summary>
        private void resizeNeedsColumns()
        {
            MVCViewGridHeaderColumn CateColumn = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedCategoriesColumn").FirstOrDefault();
            if (!CateColumn.Width.IsEmpty &&
                CateColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                CateColumn.Attributes.Add("style", "min-width:" + CateColumn.Width.Value + "px!important");
            }
            CateColumn.CssClass = "WrapTextNormal AcqPadding";
            MVCViewGridHeaderColumn DescColumn = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedDescriptionColumn").FirstOrDefault();
            if (!DescColumn.Width.IsEmpty &&
                DescColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                DescColumn.Attributes.Add("style", "min-width:" + DescColumn.Width.Value + "px!important");
            }
            DescColumn.CssClass = " WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn ResponseContactsColumn = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedResponsableContactsColumn").FirstOrDefault();
            if (!ResponseContactsColumn.Width.IsEmpty &&
                ResponseContactsColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                ResponseContactsColumn.Attributes.Add("style", "min-width:" + ResponseContactsColumn.Width.Value + "px!important");
            }
            ResponseContactsColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn MinimumPurchaseColumn = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedComplyWithMinimalPurchaseColumn").FirstOrDefault();
            if (!MinimumPurchaseColumn.Width.IsEmpty &&
                MinimumPurchaseColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                MinimumPurchaseColumn.Attributes.Add("style", "min-width:" + MinimumPurchaseColumn.Width.Value + "px!important");
            }
            MinimumPurchaseColumn.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn IsRelatedColumn = _grdTempNeedsGrid.HeaderColumns.Where(col => col.Id == "grdTempNeedsGrid_thGridNeedHasItemsNotRelatedColumn").FirstOrDefault();
            if (!IsRelatedColumn.Width.IsEmpty &&
                IsRelatedColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                IsRelatedColumn.Attributes.Add("style", "min-width:" + IsRelatedColumn.Width.Value + "px!important");
            }
            IsRelatedColumn.CssClass = "WrapTextNormal AcqPadding";

        }

        /// <summary>
        /// Formats an acquisition row's location by walking from its location up through the parent
        /// chain and returning "district - council", else the district, else the country, else an
        /// empty string.
        /// </summary>
        protected override string GetLocation(object parameter0)
        {
            AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode parameter =
                (AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode)parameter0;

            if (parameter.Value.LocationCode.HasValue)
            {
                var location = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get((string)parameter.Value.LocationCode);
                StringValueNode locationCountry = new StringValueNode();
                StringValueNode locationDistrict = new StringValueNode();
                StringValueNode locationCouncil = new StringValueNode();

                // Each level is recorded as the walk passes it; levels other than 1, 2 and 3 are
                // passed over. For example a council under a district under a country yields
                // "District - Council".
                while (location != null)
                {
                    if (location.Level.Value == 1)
                    {
                        locationCountry.Value = location.Description.Value;
                    }
                    else if (location.Level.Value == 2)
                    {
                        locationDistrict.Value = location.Description.Value;
                    }
                    else if (location.Level.Value == 3)
                    {
                        locationCouncil.Value = location.Description.Value;
                    }

                    location = location.ParentLocation.Value;
                }

                // With a council but no district in the chain the result starts with " - " before
                // the council name.
                if (locationCouncil.HasValue)
                {
                    return locationDistrict.Value + " - " + locationCouncil.Value;
                }
                else
                {
                    if (locationDistrict.HasValue)
                    {
                        return locationDistrict.Value;
                    }
                    else
                    {
                        if (locationCountry.HasValue)
                        {
                            return locationCountry.Value;
                        }
                    }
                }


            }

            return string.Empty;
        }

        /// <summary>
        /// After the base initialisation, hides the previous-versions step whenever the model's
        /// HidePreviousVersions is true.
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            base.OnAfterInitializeElements();
            if (this.Model.HidePreviousVersions.Value.HasValue && this.Model.HidePreviousVersions.Value.Value)
            {
                InitializePreviousVersionsStepElement();
                _stpPreviousVersionsStep.IsVisible =
                    new DelegateValueWrapper<bool?>(() => false);
            }
        }
        /// <summary>
        /// Sets the previous-versions step visible or hidden from HidePreviousVersions; when hidden
        /// and the plan is new, its click is rerouted to WarningMessageAction.
        /// </summary>
        public override void InitializePreviousVersionsStepElement()
        {
            base.InitializePreviousVersionsStepElement();
            if (this.Model.HidePreviousVersions.Value.HasValue && this.Model.HidePreviousVersions.Value.Value)
            {
                _stpPreviousVersionsStep.IsVisible =
                    new DelegateValueWrapper<bool?>(() => false);
                if (this.Model.CurrentAnnualPurchasingPlan.Value.IsNew)
                {
                    // Removes the first click trigger, so OnClick must hold at least one; the new
                    // Ajax trigger blocks the form while WarningMessageAction runs.
                    _stpPreviousVersionsStep.OnClick.Remove(_stpPreviousVersionsStep.OnClick.First());
                    MVCViewElementCallActionTrigger callPreviousVersionsStepAction = new MVCViewElementCallActionTrigger
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        ActionName = "WarningMessageAction",
                        UseAjax = true,
                        BlockForm = true
                    };
                    _stpPreviousVersionsStep.OnClick.Add(callPreviousVersionsStepAction);
                }
            }
            else
            {
                _stpPreviousVersionsStep.IsVisible =
                    new DelegateValueWrapper<bool?>(() => true);
            }
        }


        public override void InitializeTypeElement()
        {
            base.InitializeTypeElement();
            // The type link's first click trigger must be a modal-view trigger, or the cast
            // throws; only its title is changed, to the translated Select type text.
            MVCViewElementOpenNewModalSupportViewTrigger aaa = (MVCViewElementOpenNewModalSupportViewTrigger)(_lnkType.OnClick.First());
            aaa.Title = TranslatorManager.GetSentenceValue("BusinessLine.App.AnnualPurchasingPlanMessages.SelectProcedureType",
                   SentenceTypeDataContract.ResourceMessage, "Select type");
        }

        /// <summary>
        /// After the base setup, replaces the state label with a translated published text when the
        /// current plan has no StateLabel and its State is "Published".
        /// </summary>
        public override void InitializePostItPAAStateElement()
        {
            base.InitializePostItPAAStateElement();
            if (this.Model.CurrentAnnualPurchasingPlan.HasValue)
            {
                if (!this.Model.CurrentAnnualPurchasingPlan.Value.StateLabel.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.State.Value == "Published")
                {
                    _spnPostItPAAState.Text = new StringValueWrapper(TranslatorManager.GetSpecificSentenceValue(
                        "ProcedureProfile_CCE-13-Annual_Purchasing_Plan_APP_State_Published",
                        this.CurrentUserContext.GetLanguageCode(),
                        SentenceTypeDataContract.ProcedureProfileConfigMessage));
                }

            }
        }

        /// <summary>
        /// Turns a needs row's semicolon-separated categories into HTML lines, one non-wrapping
        /// span per code; for example "123 ; 456" becomes two spans for 123 and 456 separated by a
        /// line break.
        /// </summary>
        protected override string GetNeedsCategories(object parameter0)
        {
            string result = string.Empty;
            AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode parameter =
                (AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode)parameter0;
          

            if (parameter.Value.Categories.HasValue)
            {
                // Every space is removed first, including spaces inside a code, so the ";" split
                // works on values written with or without spaces.
                result = "<span style='white-space:nowrap'>"
               + parameter.Value.Categories.Value.Replace(" ", "").Replace(";", "</span></br>" +
               "<span style='white-space:nowrap'>") + "</span>";
            }

            return result;
        }

        /// <summary>
        /// Same formatting as GetNeedsCategories for an acquisitions row: spaces removed, one
        /// non-wrapping span per semicolon-separated code.
        /// </summary>
        protected override string GetAcquisitionsCategories(object parameter0)
        {
            string result = string.Empty;
            AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode parameter =
                (AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode)parameter0;


            if (parameter.Value.Categories.HasValue)
            {
                result = "<span style='white-space:nowrap'>"
               + parameter.Value.Categories.Value.Replace(" ", "").Replace(";", "</span></br>" +
               "<span style='white-space:nowrap'>") + "</span>";
            }

            return result;
        }


        /// <summary>
        /// Returns the procedure type label for an acquisitions row: a fixed translated text when
        /// SeleccionAbreviadaAcuerdoMarco is true, otherwise the translated label of PPCUniqueName
        /// with the sub-type appended, or "-" when neither is set.
        /// </summary>
        protected override string GetProcedureType(object parameter0)
        {
            string result = "-";
            AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode data =
                (AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode)parameter0;

            // The flag only counts when it is present and true; false or null falls through to the
            // PPCUniqueName check.
            if (data.Value.SeleccionAbreviadaAcuerdoMarco != null && data.Value.SeleccionAbreviadaAcuerdoMarco.HasValue)
            {
                if (data.Value.SeleccionAbreviadaAcuerdoMarco.Value.HasValue)
                {
                    if (data.Value.SeleccionAbreviadaAcuerdoMarco.Value.Value)
                    {
                        result = TranslatorManager.GetSentenceValue(
                            "Marketplace.App.AnnualPurchasingPlanMessages.SeleccionAbreviadaAcuerdoMarco",
                            SentenceTypeDataContract.ResourceMessage);
                        return result;
                    }
                }
            }

            if (data.Value.PPCUniqueName.HasValue)
            {
                // The sentence code is mapped from the PPC code, and PPCName is passed as the
                // fallback text to the translator.
                result = TranslatorManager.GetSentenceValue(
                                    ProcedureProfileCodeMapping.GetPpcLabelSentenceCodeByPpcCode(data.Value.PPCUniqueName.Value),
                                    SentenceTypeDataContract.ProcedureProfileConfigMessage,
                                                data.Value.PPCName.Value);
                // A present sub-type is appended after " - ", for example "Label - SubType".
                if (data.Value.SubProcedureTypeName != null && data.Value.SubProcedureTypeName.HasValue)
                {
                    result += " - " + data.Value.SubProcedureTypeName.Value;
                }
            }

            return result;
        }
    }
}
