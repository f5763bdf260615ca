/*
 * Handles a grid re-sort or refresh request for the opportunities widget bulk action screen, and
 * builds that screen's model from the tendering service. The ordering action first copies every
 * bound search argument into the _advancedSearchAjax fields and the current perspective. It then
 * creates a model if none is available, and calls ProcessAdvancedSearchAjaxBoundArguments. After
 * that it applies the posted grid selection and any new sort order, runs the search, and redraws
 * the result grid. InitModelInternal overrides the base model setup: it sends an init request
 * through TenderingServiceClient and fills the model from the response.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Common;
using Fenlalio.Receiver.Common;
using AlneDex.Archive.Client.Helpers;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{  
    /// <summary>
    /// This class is partial and provided for the extension possibility
    /// Methods in this class may be overridden in other partial class, but should not be modified
    /// Put the overridden methods in the partial class OpportunitiesWidgetManagementBulkActionController
    /// </summary> 
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementBulkActionModel>
    {
		#region Fields and properties
	
        #endregion
    
    
    
    
    
		#region Actions


        /// <summary>
        /// The grid selection parameter carries the serialized row selection posted by the result
        /// grid. The action itself returns an empty result, so whatever it sends back comes from
        /// the calls made before the return.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(
            String columnId, String sort,
            String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
            OpportunitiesWidgetManagementBulkActionPerspectiveEnum? perspective,
            String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, OpportunitiesWidgetIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String title, String description, String widgetCode, String companyCode, String companyCodeText, String marketCode, String procedureProfileName        )
        {
            // These assignments must come before ProcessAdvancedSearchAjaxBoundArguments and
            // before any model creation below, because both run only after the fields hold the
            // values of this request.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxTitle = title;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxWidgetCode = widgetCode;
            _advancedSearchAjaxCompanyCode = companyCode;
            _advancedSearchAjaxCompanyCodeText = companyCodeText;
            _advancedSearchAjaxMarketCode = marketCode;
            _advancedSearchAjaxProcedureProfileName = procedureProfileName;
            _currentPerspective = perspective;	
            // A new model is built only when model storage is disabled and no model exists yet.
            // Otherwise the existing Model is reused as is.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                InitializeModel(false);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "OpportunitiesWidgetConfig Bulk Action"));
            } 
            ProcessAdvancedSearchAjaxBoundArguments();
            // The raw selection string is parsed into a list of selected rows. This keeps checked
            // rows marked across the re-sort.
            Model.OpportunitiesWidgetConfigsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // A null, empty or whitespace sort leaves the current order and indexes untouched. For
            // a non-empty value, the start and end indexes are cleared so paging restarts, and the
            // order parameter is rebuilt from the sort text.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<OpportunitiesWidgetIndexedSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult(); 
        } 
        #endregion



	
    
        #region Init model processing
    
        protected override void InitModelInternal()
		{
            // When AvoidCallingInitTransaction is set, no service call is made and the model is
            // not filled here.
            if (!AvoidCallingInitTransaction)
            {
                InitOpportunitiesWidgetManagementBulkActionModelResponseMessage message = null;
                // The using block disposes the proxy once the call returns. The response is kept
                // in message, so FillModel runs after the client is closed.
                using (var proxy = new TenderingServiceClient())
                {
                    var request = new InitOpportunitiesWidgetManagementBulkActionModelRequestMessage(CurrentUserContext);
                    // FillInitModelRequestMessage can add data to the request before it is sent.
                    FillInitModelRequestMessage(request);
                    message = proxy.InitOpportunitiesWidgetManagementBulkActionModel(request);
                }
                FillModel(message);
				// The page name uses the same screen label as the ordering action, so both paths
				// show the same title.
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "OpportunitiesWidgetConfig Bulk Action"));
            }			
		}
        #endregion
    
	}
}
