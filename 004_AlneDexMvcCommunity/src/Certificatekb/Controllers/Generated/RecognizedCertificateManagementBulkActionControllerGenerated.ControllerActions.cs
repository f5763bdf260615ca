/*
 * Serves three AJAX search actions (save, quick and advanced search) for the
 * recognized-certificate bulk-action screen. Each action first copies its request arguments into
 * per-action instance fields and turns the two date strings into nullable dates. When model
 * storage is enabled, it then pushes those fields onto the model's search criteria and refreshes
 * the context URL. The work itself runs behind two gates, a credit check and a before-action meta
 * step, and then calls the matching Internal method followed by the after-action step. Credit is
 * charged only when the action reports success. The fields are shared state between an action and
 * its Process...BoundArguments method, so they must be assigned before that method runs.
 */
#pragma warning disable 1587
#region Header
///
/// RecognizedCertificateManagementBulkActionControllerGenerated.cs
///
/// Do not change this file directly. Instead, change the appropriate metadata source (DMDs) and generate the code again if you need to change
/// anything in this file or provide the required changes via RecognizedCertificateManagementBulkActionController.cs file.
///
#endregion
#pragma warning restore 1587
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using TreeExtNS = Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// The controller class for the RecognizedCertificateManagementBulkAction model.
    /// </summary>
	public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated: CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
	{
        #region Controller Actions

        /// <summary>
        /// AJAX based ActionResult
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult SaveSearchAjax(System.Nullable<RecognizedCertificateManagementBulkActionPerspectiveEnum> perspective, System.Nullable<RecognizedCertificateManagementBulkActionInitActionEnum> currentInitAction, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<RecognizedCertificateSearchQueryOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string reference, string name, System.Nullable<CertificateTypeDataContract> certificateType, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> registerCompany, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> registerUser, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> authenticateUser, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> signDocuments, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> signDocumentsWithRepresentation, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> dataEncryption, string lastChangeDateFrom, string lastChangeDateTo, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
		{
			// The result starts as an EmptyResult and keeps that value on any failure path for an
			// AJAX request, so such a caller gets an empty response while the message is still
			// added; only a successful run replaces it with the Internal method's result.
			var result = (ActionResult)new EmptyResult();
			// Every action in this file records the requested perspective first, before any gate,
			// so it is set even when the action is later refused.
			_currentPerspective = perspective;
			// These assignments run unconditionally, before the ModelStorageEnabled check, so the
			// fields hold this request's values whether or not they are later copied onto the
			// model.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxReference = reference;
			_saveSearchAjaxName = name;
			_saveSearchAjaxCertificateType = certificateType;
			_saveSearchAjaxRegisterCompany = registerCompany;
			_saveSearchAjaxRegisterUser = registerUser;
			_saveSearchAjaxAuthenticateUser = authenticateUser;
			_saveSearchAjaxSignDocuments = signDocuments;
			_saveSearchAjaxSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
			_saveSearchAjaxDataEncryption = dataEncryption;
            // DateTime.TryParse fails on null, empty or unparsable text such as "abc", and the
            // field then becomes null. A bad date therefore drops that bound of the filter instead
            // of raising an error, and parsing follows the current culture's date format.
            DateTime __parsedLastChangeDateFrom;
            if(DateTime.TryParse(lastChangeDateFrom, out __parsedLastChangeDateFrom))
            {
			    _saveSearchAjaxLastChangeDateFrom = __parsedLastChangeDateFrom;
            }
            else
            {
			    _saveSearchAjaxLastChangeDateFrom = null;
            }
            // The upper bound is parsed on its own, so one date can be kept while the other
            // becomes null, leaving an open-ended range.
            DateTime __parsedLastChangeDateTo;
            if(DateTime.TryParse(lastChangeDateTo, out __parsedLastChangeDateTo))
            {
			    _saveSearchAjaxLastChangeDateTo = __parsedLastChangeDateTo;
            }
            else
            {
			    _saveSearchAjaxLastChangeDateTo = null;
            }
			_saveSearchAjaxState = state;
			// Only with model storage enabled are the fields written onto the model and the
			// context URL updated. The bound-argument step must run first, so the URL is built
			// from the model after it holds this request's criteria.
			if (ModelStorageEnabled)
			{
			    ProcessSaveSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
            // The credit check uses the controller-qualified action key without the ScreenCode
            // prefix, while the charge further down adds that prefix; the two strings differ on
            // purpose of their callers and must not be assumed equal.
            if (HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.SaveSearchAjax"))
            {
    			// A false return from the before-action meta step skips both the Internal call and
    			// the after-action step, so neither runs and no credit is charged.
    			if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
    			{
    				result = SaveSearchAjaxInternal();
			    	// The after-action step runs whenever the Internal method returned, whatever
			    	// its outcome, and it runs before the success test, so anything it changes can
			    	// affect IsActionSuccesful.
			    	ExecuteAfterActionMetaAction("SaveSearchAjax");
            		if(IsActionSuccesful())
            		{
            		    // The charge key is ScreenCode plus the controller and action names, and
            		    // it is passed with the controller name and the "Community" area.
            		    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateManagementBulkAction.SaveSearchAjax", "RecognizedCertificateManagementBulkAction", "Community");
            		}
		    	}
			    else
			    {
				    // For a non-AJAX request the page is rebuilt with InitializeElements and
				    // rendered again with the current model, so the failure message is shown in
				    // the full view; an AJAX request keeps the EmptyResult.
				    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
    				if (!Request.IsAjaxRequest())
	    			{
		    			InitializeElements();
			    		result = View(this.ViewName, Model);
				    }
			    }
			}
			else
			{
			    // Running out of credit follows the same recovery as a refused before-action step,
			    // but with a different message.
			    AddCreditsInsufficientMessage();
    			if (!Request.IsAjaxRequest())
	    		{
		    		InitializeElements();
			    	result = View(this.ViewName, Model);
				}
			}
			return result;
		}

        /// <summary>
        /// This method handles bound arguments and sets up the result back to the model.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
			// Reads only the _saveSearchAjax fields, so it gives correct values only after
			// SaveSearchAjax has assigned them in the same request. Each criterion overwrites the
			// model's current value, and a null argument clears that filter rather than keeping
			// the earlier one.
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			// Paging state lives on the model itself, not on the search criteria, so it is written
			// to a different level than the filters.
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = (RecognizedCertificateSearchQueryOrderParamDataContract?)_saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
			Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			Model.SearchCriteria.Value.CertificateType.Value = (AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract?)_saveSearchAjaxCertificateType;
			Model.SearchCriteria.Value.RegisterCompany.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?)_saveSearchAjaxRegisterCompany;
			Model.SearchCriteria.Value.RegisterUser.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?)_saveSearchAjaxRegisterUser;
			Model.SearchCriteria.Value.AuthenticateUser.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?)_saveSearchAjaxAuthenticateUser;
			Model.SearchCriteria.Value.SignDocuments.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?)_saveSearchAjaxSignDocuments;
			Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?)_saveSearchAjaxSignDocumentsWithRepresentation;
			Model.SearchCriteria.Value.DataEncryption.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?)_saveSearchAjaxDataEncryption;
			// These are null when the date text failed to parse, so an invalid date clears any
			// date bound already stored on the model.
			Model.SearchCriteria.Value.LastChangeDateFrom.Value = (DateTime?)_saveSearchAjaxLastChangeDateFrom;
			Model.SearchCriteria.Value.LastChangeDateTo.Value = (DateTime?)_saveSearchAjaxLastChangeDateTo;
			Model.SearchCriteria.Value.State.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?)_saveSearchAjaxState;
		}
		
        /// <summary>
        /// AJAX based ActionResult
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult QuickSearchAjax(System.Nullable<RecognizedCertificateManagementBulkActionPerspectiveEnum> perspective, System.Nullable<RecognizedCertificateManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<bool> displayAdvancedParams)
		{
			// Follows the same gate sequence as SaveSearchAjax, but it binds only the free-text
			// words and the advanced-panel flag.
			var result = (ActionResult)new EmptyResult();
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// With storage enabled, only those two values reach the model, so paging, order and
			// the other filters already on the model stay as they were.
			if (ModelStorageEnabled)
			{
			    ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
            // Credits are checked and charged under the QuickSearchAjax key, separately from the
            // other two actions.
            if (HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.QuickSearchAjax"))
            {
    			if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
    			{
    				result = QuickSearchAjaxInternal();
			    	ExecuteAfterActionMetaAction("QuickSearchAjax");
            		if(IsActionSuccesful())
            		{
            		    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateManagementBulkAction.QuickSearchAjax", "RecognizedCertificateManagementBulkAction", "Community");
            		}
		    	}
			    else
			    {
				    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
    				// A non-AJAX request that fails a gate gets the full view again; an AJAX
    				// request gets the EmptyResult set at the start.
    				if (!Request.IsAjaxRequest())
	    			{
		    			InitializeElements();
			    		result = View(this.ViewName, Model);
				    }
			    }
			}
			else
			{
			    AddCreditsInsufficientMessage();
    			if (!Request.IsAjaxRequest())
	    		{
		    		InitializeElements();
			    	result = View(this.ViewName, Model);
				}
			}
			return result;
		}

        /// <summary>
        /// This method handles bound arguments and sets up the result back to the model.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
			// Overwrites the words even when the argument is null, which clears any earlier text
			// on the model.
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		
        /// <summary>
        /// AJAX based ActionResult
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult AdvancedSearchAjax(System.Nullable<RecognizedCertificateManagementBulkActionPerspectiveEnum> perspective, System.Nullable<RecognizedCertificateManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<RecognizedCertificateSearchQueryOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string reference, string name, System.Nullable<CertificateTypeDataContract> certificateType, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> registerCompany, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> registerUser, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> authenticateUser, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> signDocuments, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> signDocumentsWithRepresentation, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> dataEncryption, string lastChangeDateFrom, string lastChangeDateTo, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
		{
			// Binds the same criteria as SaveSearchAjax except the popup model key, and it stores
			// them in its own _advancedSearchAjax fields, so the values of the two actions never
			// mix.
			var result = (ActionResult)new EmptyResult();
			_currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxReference = reference;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxCertificateType = certificateType;
			_advancedSearchAjaxRegisterCompany = registerCompany;
			_advancedSearchAjaxRegisterUser = registerUser;
			_advancedSearchAjaxAuthenticateUser = authenticateUser;
			_advancedSearchAjaxSignDocuments = signDocuments;
			_advancedSearchAjaxSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
			_advancedSearchAjaxDataEncryption = dataEncryption;
            // The date parsing follows the same rule as in SaveSearchAjax: text that does not
            // parse leaves that bound null.
            DateTime __parsedLastChangeDateFrom;
            if(DateTime.TryParse(lastChangeDateFrom, out __parsedLastChangeDateFrom))
            {
			    _advancedSearchAjaxLastChangeDateFrom = __parsedLastChangeDateFrom;
            }
            else
            {
			    _advancedSearchAjaxLastChangeDateFrom = null;
            }
            DateTime __parsedLastChangeDateTo;
            if(DateTime.TryParse(lastChangeDateTo, out __parsedLastChangeDateTo))
            {
			    _advancedSearchAjaxLastChangeDateTo = __parsedLastChangeDateTo;
            }
            else
            {
			    _advancedSearchAjaxLastChangeDateTo = null;
            }
			_advancedSearchAjaxState = state;
			// The bound-argument step called here reads the _advancedSearchAjax fields, so every
			// field must already be assigned, including the parsed dates above.
			if (ModelStorageEnabled)
			{
			    ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
            // The advanced search has its own credit key, so it can be allowed or refused apart
            // from the other two searches.
            if (HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.AdvancedSearchAjax"))
            {
    			if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
    			{
    				result = AdvancedSearchAjaxInternal();
			    	ExecuteAfterActionMetaAction("AdvancedSearchAjax");
            		// Credit is charged only when the after-action step has run and the action
            		// reports success; a failing Internal result is returned without a charge.
            		if(IsActionSuccesful())
            		{
            		    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateManagementBulkAction.AdvancedSearchAjax", "RecognizedCertificateManagementBulkAction", "Community");
            		}
		    	}
			    else
			    {
				    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
    				// This path is the same as the other actions: the full view is rendered again
    				// only for non-AJAX requests.
    				if (!Request.IsAjaxRequest())
	    			{
		    			InitializeElements();
			    		result = View(this.ViewName, Model);
				    }
			    }
			}
			else
			{
			    AddCreditsInsufficientMessage();
    			if (!Request.IsAjaxRequest())
	    		{
		    		InitializeElements();
			    	result = View(this.ViewName, Model);
				}
			}
			// The value returned is the EmptyResult, the re-rendered view or the Internal method's
			// result, depending on which gate passed.
			return result;
		}

        #endregion
    }
}
