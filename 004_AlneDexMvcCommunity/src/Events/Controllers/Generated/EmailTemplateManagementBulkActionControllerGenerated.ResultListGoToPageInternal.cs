using System;
using System.Collections.Generic;
using System.Web;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Events;
using EventsServiceClient = AlneDex.Services.Community.Contracts.Events.EventsServiceClient;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>
    {
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            //-------------------------------------------------------------- 
            //  Navigation to middle page by means of a paging action.
            //    If search criteria are valid, a search will be initiated
            //    automatically and the grid refreshed to the desired page.
            //    Otherwise, only the grid will be refreshed using the desired page.
            //
            //  This code has been Auto-Generated
            //-------------------------------------------------------------- 

            long? oldSubtreeEndingChildIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // With no explicit end index, the page size comes from the DefaultGridPageSize app
            // setting; int.Parse throws if that setting is missing or not an integer.
            int endIdx = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // A new search runs only when there is no result yet, or when the stored end index
            // lies beyond both the loaded child count and the page end, meaning the wanted page
            // was never fetched. Otherwise the grid is repaged from the rows already held.
            if (Model.MatchingResult.Value == null ||
                (oldSubtreeEndingChildIdx > Model.MatchingResult.Value.ChildNodesCount &&
                oldSubtreeEndingChildIdx > endIdx))
            {
                // The stored criteria indexes are shifted by one when copied into the model, so a
                // stored start of 0 becomes 1 and a stored end of 19 becomes 20. Both casts assume
                // the stored values are present and fit in an int.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)oldSubtreeEndingChildIdx + 1;
                PerformSearch(ModelStorageEnabled);
            }
            // This runs on both branches, so the page is always redrawn, either from fresh search
            // results or from the existing ones.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, EmailTemplateManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailTemplateIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string hTMLCode, string language, string createDate, string versionDate)
        {
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description, hTMLCode, language, createDate, versionDate);
        }
        /// <summary>
        /// The Ajax arguments are held in fields first so ProcessAdvancedSearchAjaxBoundArguments
        /// can apply them to the model after the model is sure to exist.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, EmailTemplateManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailTemplateIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string hTMLCode, string language, string createDate, string versionDate)
        {

            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxHTMLCode = hTMLCode;
            _advancedSearchAjaxLanguage = language;
            // Unparsable or empty date text becomes null, so the matching date filter is dropped
            // rather than failing the request. Parsing follows the server's current culture.
            DateTime createDateTemp;
            if (DateTime.TryParse(createDate, out createDateTemp))
                _advancedSearchAjaxCreateDate = createDateTemp;
            else
                _advancedSearchAjaxCreateDate = null;
            DateTime versionDateTemp;
            if (DateTime.TryParse(versionDate, out versionDateTemp))
                _advancedSearchAjaxVersionDate = versionDateTemp;
            else
                _advancedSearchAjaxVersionDate = null;
            //---------------------------------
            //   SORTING/PAGING: 
            //    Used in situations where the sorting is performed
            //	                dynamically in a master-detail relationship or when the 
            //					sorting is performed in a tab without initiating 
            //					search criteria.
            //    This Action method responds to the following events:
            //    	•	Sort-ascending/Sort-Descending
            //      •   Selecting a set of Items and then changing to another sorting criteria
            //	
            //    The following parameters should be passed to this Action method:
            //    	•	sort:            sorting criteria to apply on the grid
            //-----------------------------------     

            _currentPerspective = perspective;
            // Without model storage there is no model kept between requests, so it has to be
            // rebuilt here before the bound arguments and selection can be written into it.
            if (!ModelStorageEnabled && Model == null)
            {
                // This test can never change the value, because the perspective was already
                // assigned just above.
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                InitializeModel();
                Model.CurrentPageName = GetScreenLabelSentenceValue(ScreenCode, "EmailTemplate Bulk Action").ToStringValueWrapper();
            }

            // This must follow model initialisation, since it writes the stored Ajax arguments
            // into the model.
            ProcessAdvancedSearchAjaxBoundArguments();

            // The selection is recorded before sorting and searching, so rows ticked before a sort
            // change are kept.
            Model.EmailTemplatesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));


            //-------------------------------------------------------------- 
            //    SORTING: This section is performed only in case there 
            //             are sort parameters to sort.
            //-------------------------------------------------------------- 
            if (!string.IsNullOrWhiteSpace(sort))
            {
                // The index window is cleared on a new sort, because the previous window belonged
                // to the old order and the search has to start again from the top.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<EmailTemplateIndexedSearchOrderParamDataContract>(sort);
            }

            //-------------------------------------------------------------- 
            //    PERFORM DATA RETRIEVAL STEPS: This step is invoking the Web Method
            //                                  for the search operation on the current
            //                                  entity
            //-------------------------------------------------------------- 
            PerformSearch(false);

            // This runs after the search so the fields are set up against the new results.
            InitializeFieldsPartial();


            //-------------------------------------------------------------- 
            //    PRESENTATION LOGIC: The grid should be refreshed at the last 
            //                        screen update step
            //-------------------------------------------------------------- 
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            // The response body is empty; the grid content is delivered by
            // RefreshMatchingResultsGrid.
            return new EmptyResult();
        }
        /// <summary>
        /// Loads the initial model data from the events service unless AvoidCallingInitTransaction
        /// is set. When that flag is set, neither the model nor the page name is filled here.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (AvoidCallingInitTransaction == false)
            {
                //-------------------------------------------------------------- 
                //    DATA RETRIEVAL: This section is calling the InitModel Service
                //					  operation. 
                //                    This can be avoided in scenarios where
                //                    the input parameters are already available on
                //                    the business layer
                //                  
                //    Method Signature:
                //      private InitEmailTemplateManagementBulkActionModelResponseMessage 
                //        InitEmailTemplateManagementBulkActionModel
                //							   ( // No parameters 
                //	                             ) 
                //
                //-------------------------------------------------------------- 
    	
	
                InitEmailTemplateManagementBulkActionModelResponseMessage
                    response5001 = null;
                // The client is disposed as soon as the call returns, and the response is used
                // only after the using block ends.
                using (EventsServiceClient client5001 = new EventsServiceClient())
                {
                    InitEmailTemplateManagementBulkActionModelRequestMessage
                        request5001 = new InitEmailTemplateManagementBulkActionModelRequestMessage(CurrentUserContext);
                    // Lets derived code add request data before the call is sent.
                    FillInitModelRequestMessage(request5001);
                    response5001 = client5001.InitEmailTemplateManagementBulkActionModel(request5001);
                }
                
                // FillModel receives the response directly, so it gets whatever the service
                // returned, null included.
                FillModel(response5001);

                Model.CurrentPageName = GetScreenLabelSentenceValue(ScreenCode, "EmailTemplate Bulk Action").ToStringValueWrapper();
            }
        }
    }
}
