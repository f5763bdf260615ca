/*
 * Two GET actions on the buyer catalog bulk action screen change the paging style and jump to a
 * result page. Each one copies its query values into private fields, and the two creation dates
 * are parsed into nullable DateTime values. If model storage is enabled, those fields are written
 * onto the stored model at once. If it is not and no model exists, the model is built with the
 * matching bound-arguments method as a callback. Each action then checks credits and a
 * before-action hook, runs its Internal method and the after-action hook, and records credit use
 * on success; on a failed check, non-Ajax requests get the screen view again.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.AppContext;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Results;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Interface;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Perspectives;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts.Forms;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using System.Reflection.Emit;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>
    /// This is a generated code and should not be modified
    ///</summary>
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {

        ///
        /// <summary>
        /// Processes  Action with required parameters. A tabular data therefor is processed.
        /// </summary>
        /// 

                    [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangePagingStyle(BuyerCatalogManagementBulkActionPerspectiveEnum? perspective, BuyerCatalogManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BuyerCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string catalogTitle, string catalogReference, string mainCategoryCPV, string mainCategoryCPVText, string mainCategoryCALVALIO, string mainCategoryCALVALIOText, string supplierName, string supplierNameText, string contractingAuthName, string contractingAuthNameText, string createDateFrom, string createDateTo, BuyerCatalogTypeDataContract? catalogType, BaseStateDataContract? state)
        {


		             // The perspective is stored first, ahead of both model branches below, so
		             // every later step in this request sees the value from the query.
		             _currentPerspective = perspective;

                    // These fields hold the request values until
                    // ProcessChangePagingStyleBoundArguments copies them to the model. They live
                    // on the instance because that copy may run later, as the callback
                    // InitializeModel receives.
                    _changePagingStyleAllWords2Search = allWords2Search;
                    _changePagingStylePageNumber = pageNumber;
                    _changePagingStyleStartIdx = startIdx;
                    _changePagingStyleEndIdx = endIdx;
                    _changePagingStyleCurrentPagingStyle = currentPagingStyle;
                    _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
                    _changePagingStyleOrderParam = orderParam;
                    _changePagingStyleSearchExecuted = searchExecuted;
                    _changePagingStyleCatalogTitle = catalogTitle;
                    _changePagingStyleCatalogReference = catalogReference;
                    _changePagingStyleMainCategoryCPV = mainCategoryCPV;
                    _changePagingStyleMainCategoryCPVText = mainCategoryCPVText;
                    _changePagingStyleMainCategoryCALVALIO = mainCategoryCALVALIO;
                    _changePagingStyleMainCategoryCALVALIOText = mainCategoryCALVALIOText;
                    _changePagingStyleSupplierName = supplierName;
                    _changePagingStyleSupplierNameText = supplierNameText;
                    _changePagingStyleContractingAuthName = contractingAuthName;
                    _changePagingStyleContractingAuthNameText = contractingAuthNameText;
                    DateTime dtTemp_changePagingStyleCreateDateFrom;
                    // TryParse returns false for a null, empty or unparseable string, so a missing
                    // or malformed date becomes null instead of throwing. For example,
                    // createDateFrom set to "abc" leaves the lower date filter empty.
                    if (DateTime.TryParse(createDateFrom, out dtTemp_changePagingStyleCreateDateFrom))
                        _changePagingStyleCreateDateFrom = dtTemp_changePagingStyleCreateDateFrom;
                    else 
                        _changePagingStyleCreateDateFrom = new Nullable<DateTime>();
                    // The upper bound is parsed the same way and on its own, so one bad date does
                    // not clear the other.
                    DateTime dtTemp_changePagingStyleCreateDateTo;
                    if (DateTime.TryParse(createDateTo, out dtTemp_changePagingStyleCreateDateTo))
                        _changePagingStyleCreateDateTo = dtTemp_changePagingStyleCreateDateTo;
                    else 
                        _changePagingStyleCreateDateTo = new Nullable<DateTime>();
                    _changePagingStyleCatalogType = catalogType;
                    _changePagingStyleState = state;





             
            // With model storage on, the values are applied to the existing model in place, and
            // UpdateCurrentContextUrl is called only after they are set.
            if (ModelStorageEnabled)
            {
		
		            ProcessChangePagingStyleBoundArguments();
		
		            UpdateCurrentContextUrl();
            }
            // This branch runs only when storage is off and no model exists yet. When storage is
            // off but a model already exists, neither branch runs and the captured values are not
            // copied here.
            if (!ModelStorageEnabled && Model == null)
            {
		
		             if (!_currentPerspective.HasValue) _currentPerspective = perspective;
		             // The init action is taken from the query only when a new model is about to
		             // be built.
		             _currentInitAction = currentInitAction;
		             // InitializeModel receives the bound-arguments method as a callback, so the
		             // new model gets the request values as part of its construction instead of
		             // afterwards.
		             InitializeModel(false, ProcessChangePagingStyleBoundArguments);

                // The page name is set only on a newly built model and is looked up by ScreenCode
                // with a default label text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Catalog Bulk Action"));
            }

            // EmptyResult is the default, and it is what an Ajax request gets back when the credit
            // check or the before-action hook fails.
            ActionResult result = new EmptyResult();
            // The credit check uses the bare screen-action key. The credit recorded on success
            // below adds the ScreenCode prefix.
            if (HasCreditsToPerformAction("BuyerCatalogManagementBulkAction.ChangePagingStyle"))
            {
		             // The Internal method runs only if the before-action meta action returns
		             // true.
		             if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                    {
		                    result = ChangePagingStyleInternal();
		               // The after-action hook runs after the Internal result has been produced,
		               // and before any credit is recorded.
		               ExecuteAfterActionMetaAction("ChangePagingStyle");
		                     // Credit is consumed only when IsActionSuccesful reports success, so
		                     // a failed action is not charged.
		                     if (this.IsActionSuccesful()) Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogManagementBulkAction.ChangePagingStyle", "BuyerCatalogManagementBulkAction", "BusinessLine");
                    }
                    else
                    {
		                    // The failure message is added before the view is chosen, so a
		                    // re-rendered page can show it.
		                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
			    if (!Request.IsAjaxRequest()) 
			    {
				// InitializeElements runs before View so the re-rendered screen has its elements
				// ready. Ajax callers skip both and receive the EmptyResult with only the message
				// added.
				InitializeElements();
				result = View(ViewName, Model);
			    }
                    }
            } else {
                    // When credits are insufficient, nothing in the action's Internal path runs.
                    // The handling otherwise matches the failed-hook branch.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
            }
            // The result is the Internal method's result, a re-rendered view, or an EmptyResult
            // for Ajax failures.
            return result;
            
        }

        
        /// <summary>
        /// Copies the captured request values onto the model. Fields that live inside the search
        /// criteria go under SearchCriteria. The display texts for the CPV, CALVALIO, supplier and
        /// authority lookups go on the model itself. Callers must set the fields first, and Model
        /// and SearchCriteria.Value must be non-null when this runs.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Each assignment overwrites the model value, including with null. An absent
            // pageNumber, for instance, sets PageNumber to null instead of keeping the earlier
            // page.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            // Paging style, page number, advanced-parameter visibility and the executed flag sit
            // on the model itself. Query terms, index bounds and ordering sit inside
            // SearchCriteria.
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.CatalogTitle.Value = _changePagingStyleCatalogTitle;
            Model.SearchCriteria.Value.CatalogReference.Value = _changePagingStyleCatalogReference;
            Model.SearchCriteria.Value.MainCategoryCPV.Value = _changePagingStyleMainCategoryCPV;
            Model.MainCategoryCPVText.Value = _changePagingStyleMainCategoryCPVText;
            Model.SearchCriteria.Value.MainCategoryCALVALIO.Value = _changePagingStyleMainCategoryCALVALIO;
            Model.MainCategoryCALVALIOText.Value = _changePagingStyleMainCategoryCALVALIOText;
            Model.SearchCriteria.Value.SupplierName.Value = _changePagingStyleSupplierName;
            Model.SupplierNameText.Value = _changePagingStyleSupplierNameText;
            Model.SearchCriteria.Value.ContractingAuthName.Value = _changePagingStyleContractingAuthName;
            Model.ContractingAuthNameText.Value = _changePagingStyleContractingAuthNameText;
            // The dates arrive already parsed, so a date that failed to parse clears any earlier
            // date filter on the criteria.
            Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
            Model.SearchCriteria.Value.CatalogType.Value = _changePagingStyleCatalogType;
            Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
		}

                    /// <summary>
                    /// This action follows the same capture, bind, credit and hook sequence as
                    /// ChangePagingStyle. It keeps its own set of fields and uses its own action
                    /// name in every hook, message and credit key.
                    /// </summary>
                    [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListGoToPage(BuyerCatalogManagementBulkActionPerspectiveEnum? perspective, BuyerCatalogManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BuyerCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string catalogTitle, string catalogReference, string mainCategoryCPV, string mainCategoryCPVText, string mainCategoryCALVALIO, string mainCategoryCALVALIOText, string supplierName, string supplierNameText, string contractingAuthName, string contractingAuthNameText, string createDateFrom, string createDateTo, BuyerCatalogTypeDataContract? catalogType, BaseStateDataContract? state)
        {


		             // The perspective is stored ahead of the model branches, as in
		             // ChangePagingStyle.
		             _currentPerspective = perspective;

                    // These fields are separate from the ChangePagingStyle ones, so the two
                    // actions never share captured values.
                    _resultListGoToPageAllWords2Search = allWords2Search;
                    _resultListGoToPagePageNumber = pageNumber;
                    _resultListGoToPageStartIdx = startIdx;
                    _resultListGoToPageEndIdx = endIdx;
                    _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
                    _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
                    _resultListGoToPageOrderParam = orderParam;
                    _resultListGoToPageSearchExecuted = searchExecuted;
                    _resultListGoToPageCatalogTitle = catalogTitle;
                    _resultListGoToPageCatalogReference = catalogReference;
                    _resultListGoToPageMainCategoryCPV = mainCategoryCPV;
                    _resultListGoToPageMainCategoryCPVText = mainCategoryCPVText;
                    _resultListGoToPageMainCategoryCALVALIO = mainCategoryCALVALIO;
                    _resultListGoToPageMainCategoryCALVALIOText = mainCategoryCALVALIOText;
                    _resultListGoToPageSupplierName = supplierName;
                    _resultListGoToPageSupplierNameText = supplierNameText;
                    _resultListGoToPageContractingAuthName = contractingAuthName;
                    _resultListGoToPageContractingAuthNameText = contractingAuthNameText;
                    DateTime dtTemp_resultListGoToPageCreateDateFrom;
                    // An unparseable or missing start date becomes null, which leaves that bound
                    // unset on the criteria.
                    if (DateTime.TryParse(createDateFrom, out dtTemp_resultListGoToPageCreateDateFrom))
                        _resultListGoToPageCreateDateFrom = dtTemp_resultListGoToPageCreateDateFrom;
                    else 
                        _resultListGoToPageCreateDateFrom = new Nullable<DateTime>();
                    DateTime dtTemp_resultListGoToPageCreateDateTo;
                    // The end date is parsed on its own, and a failure yields null.
                    if (DateTime.TryParse(createDateTo, out dtTemp_resultListGoToPageCreateDateTo))
                        _resultListGoToPageCreateDateTo = dtTemp_resultListGoToPageCreateDateTo;
                    else 
                        _resultListGoToPageCreateDateTo = new Nullable<DateTime>();
                    _resultListGoToPageCatalogType = catalogType;
                    _resultListGoToPageState = state;





             
            if (ModelStorageEnabled)
            {
		
		            // The stored model is updated before UpdateCurrentContextUrl is called, in the
		            // same order as ChangePagingStyle.
		            ProcessResultListGoToPageBoundArguments();
		
		            UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
		
		             if (!_currentPerspective.HasValue) _currentPerspective = perspective;
		             _currentInitAction = currentInitAction;
		
                // This flag is set before InitializeModel so that the model build sees it.
                // ChangePagingStyle does not set it, which is the one step where the two build
                // paths differ.
                AvoidCallingInitTransaction = true;
                // The bound-arguments method is again passed as a callback, so the page and
                // criteria values are applied while the model is built.
                InitializeModel(false, ProcessResultListGoToPageBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Catalog Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            // The credit key names this action, so its credits are checked and recorded apart from
            // ChangePagingStyle.
            if (HasCreditsToPerformAction("BuyerCatalogManagementBulkAction.ResultListGoToPage"))
            {
		             if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                    {
		                    // The Internal method produces the result, and the after-action hook
		                    // runs right after it.
		                    result = ResultListGoToPageInternal();
		               ExecuteAfterActionMetaAction("ResultListGoToPage");
		                     // Credit is recorded under the ScreenCode-prefixed key only when the
		                     // action reports success.
		                     if (this.IsActionSuccesful()) Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogManagementBulkAction.ResultListGoToPage", "BuyerCatalogManagementBulkAction", "BusinessLine");
                    }
                    else
                    {
		                    // Non-Ajax requests then get the view rebuilt with the failure
		                    // message, and Ajax requests keep the EmptyResult.
		                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
			    if (!Request.IsAjaxRequest()) 
			    {
				InitializeElements();
				result = View(ViewName, Model);
			    }
                    }
            } else {
                    // With insufficient credits, neither hook nor the Internal method runs.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
            }
            // The result returned is one of the same three outcomes as in ChangePagingStyle.
            return result;
            
        }

    }

}
