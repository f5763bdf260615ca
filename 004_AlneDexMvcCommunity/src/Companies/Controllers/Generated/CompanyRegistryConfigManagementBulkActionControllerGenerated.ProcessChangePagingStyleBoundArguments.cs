/*
 * Exposes three MVC actions for a company registry config bulk-action search screen, plus helpers
 * that copy stashed request arguments into the screen model. Each action first saves its bound
 * arguments in per-action fields, parsing the four date strings with DateTime.TryParse and storing
 * null when parsing fails. With model storage enabled, the fields are copied into Model at once.
 * Otherwise a missing Model is built through InitializeModel, with the copy helper passed in as a
 * callback. Every action then runs the same gate: a credit check, the before-action meta action,
 * the internal implementation, the after-action meta action, and credit accounting on success.
 */
using System.Web.Mvc;
using System.Web;
using System.Web.Mvc.Ajax;
using System;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Render;
using Fenlalio.CommonLibrary.MvcLib.Messages;


using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.Extensions;

using Fenlalio.CommonLibrary.Common.Config;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Render;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Cache;
using Fenlalio.CommonLibrary.Common.Comparers;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Metadata;
using AlneDex.Mvc.Community.Controllers;

using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Alerts;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Abstract Controller class for AlneDex.Mvc.Community.Companies.Controllers.CompanyRegistryConfigManagementBulkActionController
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {
    	/// <summary>
    	/// Copies each _changePagingStyle field into the model. Search filters go under
    	/// Model.SearchCriteria.Value, while paging and display state go directly onto Model. Model
    	/// and SearchCriteria.Value are dereferenced without checks, so both must exist when this
    	/// runs. A null field overwrites whatever the model held, so an absent argument clears that
    	/// filter instead of keeping its old value.
    	/// </summary>
    	protected virtual void ProcessChangePagingStyleBoundArguments()
        {        
        Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
        Model.PageNumber.Value = _changePagingStylePageNumber;
        Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
        Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
        Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
        Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
        Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
        Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
        // Id, PortalCode and State are criteria filters, but PortalCodeText sits on Model itself,
        // next to the other display-only values.
        Model.SearchCriteria.Value.Id.Value = _changePagingStyleId;
        Model.SearchCriteria.Value.PortalCode.Value = _changePagingStylePortalCode;
        Model.PortalCodeText.Value = _changePagingStylePortalCodeText;
        Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
        // The four date bounds are nullable, so a null here removes that side of the date range
        // from the criteria.
        Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
        Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
        Model.SearchCriteria.Value.VersionDateFrom.Value = _changePagingStyleVersionDateFrom;
        Model.SearchCriteria.Value.VersionDateTo.Value = _changePagingStyleVersionDateTo;
        }
    	
        /// <summary>
        /// Accepts both GET and POST. Date filters arrive as strings and are parsed below, so an
        /// unparseable value becomes null instead of failing model binding. Numeric, boolean and
        /// enum arguments are nullable, so a missing query value binds as null and later clears the
        /// matching model value.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    	    	
        public ActionResult ResultListGoToPage(System.Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, System.Nullable<long> id, string portalCode, string portalCodeText, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state, string createDateFrom, string createDateTo, string versionDateFrom, string versionDateTo)
        {
        // The perspective is recorded before anything else, so both the storage branch and the
        // initialization branch see the requested perspective.
        _currentPerspective = perspective;
        // These fields hold the arguments until ProcessResultListGoToPageBoundArguments copies
        // them into Model, either directly below or as the InitializeModel callback.
        _resultListGoToPageAllWords2Search = allWords2Search;        
        _resultListGoToPagePageNumber = pageNumber;        
        _resultListGoToPageStartIdx = startIdx;        
        _resultListGoToPageEndIdx = endIdx;        
        _resultListGoToPageCurrentPagingStyle = currentPagingStyle;        
        _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;        
        _resultListGoToPageOrderParam = orderParam;        
        _resultListGoToPageSearchExecuted = searchExecuted;        
        _resultListGoToPageId = id;        
        _resultListGoToPagePortalCode = portalCode;        
        _resultListGoToPagePortalCodeText = portalCodeText;        
        _resultListGoToPageState = state;        
            // For a null or empty string, or text such as "not a date", TryParse returns false and
            // the filter is set to null. Parsing follows the current thread culture, so the same
            // text can parse differently under another culture.
            DateTime createDateFromValue;
            if (DateTime.TryParse(createDateFrom, out createDateFromValue))
            {
                _resultListGoToPageCreateDateFrom = createDateFromValue;
            }
            else
            {
                _resultListGoToPageCreateDateFrom = null;
            }        
            // Same parse-or-null rule for the upper creation-date bound. Each bound is parsed on
            // its own, so one bound can be set while the other is null.
            DateTime createDateToValue;
            if (DateTime.TryParse(createDateTo, out createDateToValue))
            {
                _resultListGoToPageCreateDateTo = createDateToValue;
            }
            else
            {
                _resultListGoToPageCreateDateTo = null;
            }        
            DateTime versionDateFromValue;
            if (DateTime.TryParse(versionDateFrom, out versionDateFromValue))
            {
                _resultListGoToPageVersionDateFrom = versionDateFromValue;
            }
            else
            {
                _resultListGoToPageVersionDateFrom = null;
            }        
            DateTime versionDateToValue;
            if (DateTime.TryParse(versionDateTo, out versionDateToValue))
            {
                _resultListGoToPageVersionDateTo = versionDateToValue;
            }
            else
            {
                _resultListGoToPageVersionDateTo = null;
            }
         	
        	// With model storage enabled, the arguments are applied to the existing Model
        	// immediately, before the context URL is refreshed, so the refresh sees the updated
        	// values.
        	if (ModelStorageEnabled)
        	{
            ProcessResultListGoToPageBoundArguments();            
            UpdateCurrentContextUrl();
        	}
        	
            // Only when storage is disabled and no model exists is a fresh model built. The copy
            // helper is passed to InitializeModel, so the arguments are applied during
            // initialization rather than afterwards.
            if ((!ModelStorageEnabled) && Model == null)
            {
            if (!_currentPerspective.HasValue)
            {
                _currentPerspective = perspective;
            }
            _currentInitAction = currentInitAction;
            // This flag is set before InitializeModel here. ResetSearchAjax and SaveSearchAjax do
            // not set it.
            AvoidCallingInitTransaction = true;
            InitializeModel(false, ProcessResultListGoToPageBoundArguments);
            	// The page title is the screen label looked up by ScreenCode, with "Company
            	// Registry Config Bulk Action" as the supplied text.
            	Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue (ScreenCode, "Company Registry Config Bulk Action"));
            }

            // The result starts as an EmptyResult. When the gate fails on an AJAX request it stays
            // empty, so the caller receives no body, only whatever message the failure branch
            // added.
            ActionResult result = new EmptyResult();
            // The credit check uses the controller-qualified action name. The accounting call
            // below prefixes ScreenCode to the same name.
            if(HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.ResultListGoToPage"))
            {
                // When the before-action meta action returns false, the internal action is skipped
                // entirely and no credits are consumed.
                if ( ExecuteBeforeActionMetaAction ( "ResultListGoToPage" ) )
                {
                    result = ResultListGoToPageInternal();

                   	// The after-action meta action runs whenever the internal action ran, even if
                   	// it failed. Credits are only booked when IsActionSuccesful reports success.
                   	ExecuteAfterActionMetaAction ( "ResultListGoToPage" );
                    // Credit management
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagementBulkAction.ResultListGoToPage", "CompanyRegistryConfigManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // For non-AJAX requests the full view is re-rendered with the current model.
                    // InitializeElements is called first, before View is built.
                    AddExecuteBeforeActionFailedMessage ( "ResultListGoToPage" );
                    if (!Request.IsAjaxRequest())
                    {
                    InitializeElements();
                    result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits are handled like a failed before-action: a message is
                // added, and only non-AJAX requests get the view back.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                InitializeElements();
                result = View(ViewName, Model);
                }
            }
            return result;
        }


    	/// <summary>
    	/// Mirrors the change-paging-style copy with the _resultListGoToPage fields. The same
    	/// mapping of criteria versus display values applies, and null fields clear their targets.
    	/// </summary>
    	protected virtual void ProcessResultListGoToPageBoundArguments()
        {        
        Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
        Model.PageNumber.Value = _resultListGoToPagePageNumber;
        Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
        Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
        Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
        Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
        Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
        Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
        Model.SearchCriteria.Value.Id.Value = _resultListGoToPageId;
        Model.SearchCriteria.Value.PortalCode.Value = _resultListGoToPagePortalCode;
        Model.PortalCodeText.Value = _resultListGoToPagePortalCodeText;
        Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
        Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
        Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo;
        Model.SearchCriteria.Value.VersionDateFrom.Value = _resultListGoToPageVersionDateFrom;
        Model.SearchCriteria.Value.VersionDateTo.Value = _resultListGoToPageVersionDateTo;
        }
    	
        /// <summary>
        /// Takes only the perspective and init action. There are no search arguments to stash, no
        /// storage branch and no context URL update, so an existing Model is used as is.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    	    	
        public ActionResult ResetSearchAjax(System.Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionInitActionEnum> currentInitAction)
        {
        // The perspective is still recorded first, so a model built below picks it up.
        _currentPerspective = perspective;
        
            if ((!ModelStorageEnabled) && Model == null)
            {
            if (!_currentPerspective.HasValue)
            {
                _currentPerspective = perspective;
            }
            _currentInitAction = currentInitAction;
            // InitializeModel is called without a copy callback, so a freshly built model keeps
            // its initial search values.
            InitializeModel(false);
            	Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue (ScreenCode, "Company Registry Config Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            // The same credit and meta-action gate is used, keyed on the ResetSearchAjax action
            // name.
            if(HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.ResetSearchAjax"))
            {
                if ( ExecuteBeforeActionMetaAction ( "ResetSearchAjax" ) )
                {
                    // ResetSearchAjaxInternal produces the result. The after-action meta action
                    // and credit accounting below follow the same rules as in ResultListGoToPage.
                    result = ResetSearchAjaxInternal();

                   	ExecuteAfterActionMetaAction ( "ResetSearchAjax" );
                    // Credit management
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagementBulkAction.ResetSearchAjax", "CompanyRegistryConfigManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage ( "ResetSearchAjax" );
                    if (!Request.IsAjaxRequest())
                    {
                    InitializeElements();
                    result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                InitializeElements();
                result = View(ViewName, Model);
                }
            }
            return result;
        }


    	    	
        /// <summary>
        /// Takes the same search arguments as ResultListGoToPage, plus popupModelKey, and processes
        /// them in the same way through the _saveSearchAjax fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    	    	
        public ActionResult SaveSearchAjax(System.Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionInitActionEnum> currentInitAction, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, System.Nullable<long> id, string portalCode, string portalCodeText, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state, string createDateFrom, string createDateTo, string versionDateFrom, string versionDateTo)
        {
        _currentPerspective = perspective;
        // popupModelKey is only stored in its field here. Nothing in this method copies it into
        // Model.
        _saveSearchAjaxPopupModelKey = popupModelKey;        
        _saveSearchAjaxAllWords2Search = allWords2Search;        
        _saveSearchAjaxPageNumber = pageNumber;        
        _saveSearchAjaxStartIdx = startIdx;        
        _saveSearchAjaxEndIdx = endIdx;        
        _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;        
        _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;        
        _saveSearchAjaxOrderParam = orderParam;        
        _saveSearchAjaxSearchExecuted = searchExecuted;        
        _saveSearchAjaxId = id;        
        _saveSearchAjaxPortalCode = portalCode;        
        _saveSearchAjaxPortalCodeText = portalCodeText;        
        _saveSearchAjaxState = state;        
            // The four date strings follow the same parse-or-null rule as in ResultListGoToPage,
            // each bound independently.
            DateTime createDateFromValue;
            if (DateTime.TryParse(createDateFrom, out createDateFromValue))
            {
                _saveSearchAjaxCreateDateFrom = createDateFromValue;
            }
            else
            {
                _saveSearchAjaxCreateDateFrom = null;
            }        
            DateTime createDateToValue;
            if (DateTime.TryParse(createDateTo, out createDateToValue))
            {
                _saveSearchAjaxCreateDateTo = createDateToValue;
            }
            else
            {
                _saveSearchAjaxCreateDateTo = null;
            }        
            DateTime versionDateFromValue;
            if (DateTime.TryParse(versionDateFrom, out versionDateFromValue))
            {
                _saveSearchAjaxVersionDateFrom = versionDateFromValue;
            }
            else
            {
                _saveSearchAjaxVersionDateFrom = null;
            }        
            DateTime versionDateToValue;
            if (DateTime.TryParse(versionDateTo, out versionDateToValue))
            {
                _saveSearchAjaxVersionDateTo = versionDateToValue;
            }
            else
            {
                _saveSearchAjaxVersionDateTo = null;
            }
         	
        	// With storage enabled, ProcessSaveSearchAjaxBoundArguments applies the fields to the
        	// existing Model before the context URL is refreshed.
        	if (ModelStorageEnabled)
        	{
            ProcessSaveSearchAjaxBoundArguments();            
            UpdateCurrentContextUrl();
        	}
        	
            if ((!ModelStorageEnabled) && Model == null)
            {
            if (!_currentPerspective.HasValue)
            {
                _currentPerspective = perspective;
            }
            _currentInitAction = currentInitAction;
            // Unlike ResultListGoToPage, AvoidCallingInitTransaction is not set before this
            // initialization.
            InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
            	Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue (ScreenCode, "Company Registry Config Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            // The credit key and accounting names use SaveSearchAjax, so credits for saving are
            // tracked apart from paging and resetting.
            if(HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.SaveSearchAjax"))
            {
                if ( ExecuteBeforeActionMetaAction ( "SaveSearchAjax" ) )
                {
                    // SaveSearchAjaxInternal produces the result. Credits are booked only if
                    // IsActionSuccesful reports success after the after-action meta action.
                    result = SaveSearchAjaxInternal();

                   	ExecuteAfterActionMetaAction ( "SaveSearchAjax" );
                    // Credit management
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagementBulkAction.SaveSearchAjax", "CompanyRegistryConfigManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage ( "SaveSearchAjax" );
                    if (!Request.IsAjaxRequest())
                    {
                    InitializeElements();
                    result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without enough credits nothing is saved. Only the message is added, and non-AJAX
                // requests get the view re-rendered.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                InitializeElements();
                result = View(ViewName, Model);
                }
            }
            // The result is an EmptyResult unless the internal action or a non-AJAX failure path
            // replaced it.
            return result;
        }
    }
}
