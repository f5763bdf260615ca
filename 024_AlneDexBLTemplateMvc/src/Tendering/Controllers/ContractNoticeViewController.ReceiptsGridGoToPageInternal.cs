/*
 * Handles paging for three grids on a contract notice view and a document download action. For
 * receipts and public messages, each page request fetches the rows for startIdx to endIdx from the
 * tendering service, stores them in the model, then rebuilds the grid, sets its page and renders
 * it. The interested list keeps the rows it has already loaded in the model and calls the service
 * only when the requested end runs past that count. It then appends the new rows and flips their
 * ExcludedByBuyer flag. Every action returns EmptyResult because its output goes to the writer
 * from CreateHtmlTextWriter.
 */
using System;
using System.Linq;
using System.Resources;
using Fenlalio.CommonLibrary.Common;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Views;
using AlneDex.Mvc.Community.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paginators;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeViewController : Generated.ContractNoticeViewControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        /// <summary>
        /// Navigates to the page specified
        /// The current page is identified by the parameters startIdx and endIdx
        /// The number of the page is identified by the param pageNumber
        /// </summary>
        protected override System.Web.Mvc.ActionResult ReceiptsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The proxy is disposed when the block ends, which is before the grid is rendered
            // below.
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                GetContractNoticeReceiptsQueryRequestMessage request = new GetContractNoticeReceiptsQueryRequestMessage(CurrentUserContext);
  
                // Build query parameters
                request.QueryParameters = new GetContractNoticeReceiptsQueryQueryParametersDataContract();    
                // Assumes a current notice with a unique identifier is already loaded in the
                // model.
                request.QueryParameters.ContractUniqueIdentifier = Model.CurrentNotice.Value.UniqueIdentifier.Value;
  
                // The grid's requested range is passed to the service unchanged, so the rows
                // stored in the model are the ones the service returns for this window.
                request.QueryParameters.StartIdx = startIdx;
                request.QueryParameters.EndIdx = endIdx;
                
                // When QueryResult is null the model keeps its previous receipts, and the grid
                // below is still rendered from them.
                GetContractNoticeReceiptsQueryResponseMessage result = proxy.GetContractNoticeReceiptsQuery(request);
                if (result.QueryResult != null)
                {
                    Model.Receipts.Value = new NodeBase<GetContractNoticeReceiptsQueryQueryResultSetModelValueNode>();
                    
                    // The result items are wrapped in a CustomListDataContract because that is the
                    // form the adapter's Transform takes here.
                    CustomListDataContract<GetContractNoticeReceiptsQueryQueryResultSetDataContract> dataContract = new CustomListDataContract<GetContractNoticeReceiptsQueryQueryResultSetDataContract>(result.QueryResult.Items);
                    Model.Receipts.Value = TenderingModelsAdapter.Transform(null, dataContract);
                    
                }
            }
            // Like the messages and interested list grids, the receipts grid is set to pageNumber
            // after its initialization.
            RefreshReceiptsResultsGrid(pageNumber);    
            
            // The grid HTML has already been written through the writer, so no view result is
            // returned.
            return new EmptyResult();
        }
        
        /// <summary>
        /// This method refreshes the results grid
        /// </summary>
        private void RefreshReceiptsResultsGrid(int pageNumber)
        {
            // Initialization runs on every page change, so the grid is rebuilt from the receipts
            // just stored in the model.
            InitializeReceiptsGridP2GenElement();
            _grdReceiptsGridP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The writer is disposed after rendering, which ends this grid's output.
                this._grdReceiptsGridP2Gen.Render(writer);
            }
        }

        /// <summary>
        /// Navigates to the page specified
        /// The current page is identified by the parameters startIdx and endIdx
        /// The number of the page is identified by the param pageNumber
        /// </summary>
        protected override System.Web.Mvc.ActionResult PublicMessagesGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                GetContractNoticeMessagesRequestMessage request = new GetContractNoticeMessagesRequestMessage(CurrentUserContext);
                
                // Build query parameters
                request.QueryParameters = new GetContractNoticeMessagesQueryParametersDataContract();

                // Same precondition as the receipts query: the model must already hold the current
                // notice and its identifier.
                request.QueryParameters.ContractUniqueIdentifier = Model.CurrentNotice.Value.UniqueIdentifier.Value;

                request.QueryParameters.StartIdx = startIdx;
                request.QueryParameters.EndIdx = endIdx;
                
                // A null QueryResult leaves Model.PublicMessages as it was, and the grid is
                // re-rendered from the old rows.
                GetContractNoticeMessagesResponseMessage result = proxy.GetContractNoticeMessages(request);
                if (result.QueryResult != null)
                {
                    Model.PublicMessages.Value = new NodeBase<GetContractNoticeMessagesQueryResultSetModelValueNode>();
                    
                    CustomListDataContract<GetContractNoticeMessagesQueryResultSetDataContract> dataContract = new CustomListDataContract<GetContractNoticeMessagesQueryResultSetDataContract>(result.QueryResult.Items);
                    Model.PublicMessages.Value = TenderingModelsAdapter.Transform(null, dataContract);
                    
                }

            }
            // Rebuilds the messages grid, sets the requested page and renders it, in the same way
            // as the receipts grid.
            PublicMessagesResultsGrid(pageNumber);    

            return new EmptyResult();
        }
        
        /// <summary>
        /// This method refreshes the results grid
        /// </summary>
        private void PublicMessagesResultsGrid(int pageNumber)
        {
            InitializePublicMessagesGridP2GenElement();
            _grdPublicMessagesGridP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._grdPublicMessagesGridP2Gen.Render(writer);
            }
        }

        /// <summary>
        /// Navigates to the page specified
        /// The current page is identified by the parameters startIdx and endIdx
        /// The number of the page is identified by the param pageNumber
        /// </summary>
        protected override System.Web.Mvc.ActionResult InterestedListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Only a page that ends past the rows already loaded triggers a fetch. For example,
            // with 150 rows loaded, endIdx 40 just re-renders the grid from the model.
            if (endIdx > Model.CurrentPublishedInterestedListItems.Value.ChildNodesCount)
            {
                // The next fetch starts right after the last index loaded so far, so rows are
                // appended rather than fetched again.
                Model.InterestedListToPublishStartIdx.Value = Model.InterestedListToPublishEndIdx.Value + 1;
                int reloadingEnd = Model.InterestedListToPublishEndIdx.Value.Value;
                // The window grows by at least DefaultGridDatasourceSize. Example: old end 50,
                // size 100, endIdx 60 gives start 51 and end max(60, 150) = 150. int.Parse throws
                // if the setting is missing or not an integer.
                Model.InterestedListToPublishEndIdx.Value = Math.Max(endIdx, Model.InterestedListToPublishEndIdx.Value.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]));
                // The call is skipped when the end did not grow. That can only happen when the
                // configured size is zero or negative and endIdx is not past the old end.
                if (reloadingEnd < Model.InterestedListToPublishEndIdx.Value.Value)
                {
                    // Appends with true so the rows already in CurrentPublishedInterestedListItems
                    // are kept.
                    PerformSearch4InterestedList(true);
                }
            }
            // Runs whether or not a fetch happened, so every page change re-renders the grid.
            InterestedListRefresh(pageNumber);    

            return new EmptyResult();
        }
        /// <summary>
        /// This method refreshes the results grid
        /// </summary>
        private void InterestedListRefresh(int pageNumber)
        {
            
            // Save the current grid pageNumber
            Model.InterestedListToPublishPageNumber.Value = pageNumber;
  

            InitializeInterestedListElement();
            // Without an ActivePaginator the grid is rendered with no page or page size applied.
            if (Model.InterestedListToPublishPageNumber.HasValue && _grdInterestedList.ActivePaginator != null)
            {
                _grdInterestedList.ActivePaginator.CurrentPage = Model.InterestedListToPublishPageNumber.Value.Value;
                // The page size is read from DefaultGridPageSize on each refresh, and int.Parse
                // throws if the setting is missing or malformed.
                _grdInterestedList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._grdInterestedList.Render(writer);
            }
        }
        /// <summary>
        /// Executes a predefined query
        /// If the value of first parameter is true will try to maintain the previous values
        /// </summary>
        /// <param name="maintainPreviousValues">false to replace the CurrentPublishedInterestedListItems value with the results, true to append to it</param>
        private void PerformSearch4InterestedList(bool maintainPreviousValues)
        {
  
            GetPublishedProcedureInterestedListItemsRequestMessage request = new GetPublishedProcedureInterestedListItemsRequestMessage(CurrentUserContext);
  
            // Build query parameters
            request.QueryParameters = new GetPublishedProcedureInterestedListItemsQueryParametersDataContract();    
            // Needs CurrentPublishedInterestedList and its Id to be set in the model.
            request.QueryParameters.ListId = Model.CurrentPublishedInterestedList.Value.Id.Value.Value;
  
            // Start and end come from the model window set by the caller, not from the grid's
            // requested indices.
            request.QueryParameters.StartIdx = Model.InterestedListToPublishStartIdx.Value.Value;
            request.QueryParameters.EndIdx = Model.InterestedListToPublishEndIdx.Value.Value;

            GetPublishedProcedureInterestedListItemsResponseMessage result = null;
            // The proxy is disposed before the result is processed.
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                result = proxy.GetPublishedProcedureInterestedListItems(request);
            }
  
            // An empty or null result leaves the model untouched, even in replace mode, so the
            // earlier rows stay.
            if (result.QueryResult != null && result.QueryResult.Count > 0)
            {
                int previouslyLoaded = 0;
                if (maintainPreviousValues)
                {
                    // The count is taken before appending so the loop below can skip the earlier
                    // rows. For example, with 50 rows loaded and 100 appended, Skip(50) visits
                    // just the 100 new ones.
                    previouslyLoaded = Model.CurrentPublishedInterestedListItems.Value.ChildNodesCount;
                    TenderingModelsAdapter.Transform(Model.CurrentPublishedInterestedListItems.Value, result.QueryResult);
                }
                else
                {
                    // Replace mode builds a new node from the results, so the loop starts at index
                    // 0 and visits every row.
                    Model.CurrentPublishedInterestedListItems.Value = TenderingModelsAdapter.Transform(null, result.QueryResult);
                }
  
                // This loop walks only the child nodes added by this call, so in append mode the
                // flag of earlier rows is left as it is.
                foreach (var newItem in Model.CurrentPublishedInterestedListItems.Value.ChildNodes.Skip(previouslyLoaded))
                {
                    // The flag is stored inverted relative to the service value, and a row with no
                    // value becomes true.
                    if (newItem.Value.ExcludedByBuyer.HasValue) newItem.Value.ExcludedByBuyer.Value = !newItem.Value.ExcludedByBuyer.Value;
                    else newItem.Value.ExcludedByBuyer.Value = true;
                }
            }
        }


        /// <summary>
        /// Checks that the requested document is available. If it is not, it posts the returned
        /// message to the panel; if it is, it writes a redirect to the archive retrieval URL.
        /// Either way it returns EmptyResult.
        /// </summary>
        protected override ActionResult DownloadDocumentReportInternal()
        {
            // These starting values are replaced by the availability call, which assigns the
            // message type and text through its out parameters.
            Boolean previewPanelHasPopedUp = true;
            MessageType msgType = MessageType.Error;
            string result = null;
            // With no document id there is nothing to check, so the action returns EmptyResult
            // without writing anything.
            if (DownloadDocumentReportDocumentId == null)
            {
                return new EmptyResult();
            }

            // The return value decides the outcome: false means the document is not available, and
            // msgType and result then describe why.
            previewPanelHasPopedUp = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.DocumentAvailableWithMessage(DownloadDocumentReportDocumentId, null, out msgType, out result, true, false);

            if (!previewPanelHasPopedUp)
            {
                // The message is shown in the panel instead of starting a download.
                AddMessageToPanel(msgType, result);
                return new EmptyResult();
            }

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                // The redirect is written into the response through the HTML writer, using the URL
                // built from the document id.
                WriteRedirectToUrl(htmlTextWriter, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL((DownloadDocumentReportDocumentId.Value), true, false), true);
            }

            return new EmptyResult();
        }
    }
}
