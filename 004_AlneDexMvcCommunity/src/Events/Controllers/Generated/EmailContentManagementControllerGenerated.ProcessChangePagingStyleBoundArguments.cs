/*
 * Binds paging and search-criteria request values for the email content management page, copies
 * them into the page model and runs each action behind a credit check and before/after meta
 * actions. Each action first stores its raw arguments in its own set of fields, with date strings
 * parsed to nullable DateTime. When model storage is enabled, a Process…BoundArguments method then
 * moves those fields into Model and the current context URL is updated. The action runs its
 * Internal method only if credits allow it and the before meta action agrees, and credit is
 * charged only after a successful run. The parameterless overloads call the full versions with the
 * Default perspective and null for every other argument.
 */
using System;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Url;
using Fenlalio.CommonLibrary.MvcLib.Utils;


namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	/// <summary>
	/// Controller class for <code>EmailContentManagement</code> page. This class works together with 
	/// its model class <seealso cref="EmailContentManagementModel">EmailContentManagementModel</seealso>.<para />
	/// 
	/// </summary>
	public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
	{
        /// <summary>
        /// Processes the bound arguments for ChangePagingStyle MVC Method.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Moves the _changePagingStyle fields into the model's paging state and search
            // criteria without reading the request, so the fields must already hold the wanted
            // values; whatever they hold, including null, overwrites the model.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
            Model.SearchCriteria.Value.BodyHTMLCode.Value = _changePagingStyleBodyHTMLCode;
            Model.SearchCriteria.Value.TemplateName.Value = _changePagingStyleTemplateName;
            Model.SearchCriteria.Value.Language.Value = _changePagingStyleLanguage;
            Model.SearchCriteria.Value.TitleHTMLCode.Value = _changePagingStyleTitleHTMLCode;
            // The two date fields are already DateTime values here, so any parsing has happened
            // earlier and an unparseable date arrives as null.
            Model.SearchCriteria.Value.CreateDate.Value = _changePagingStyleCreateDate;
            Model.SearchCriteria.Value.VersionDate.Value = _changePagingStyleVersionDate;
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(EmailContentManagementPerspectiveEnum? perspective, String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, EmailContentIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String name, System.String description, System.String bodyHTMLCode, System.String templateName, System.String language, System.String titleHTMLCode, System.String createDate, System.String versionDate)
        {
            // A null perspective is stored as it is; only the parameterless overload supplies
            // Default.
            _currentPerspective = perspective;
			// These fields hold the request values until ProcessResultListGoToPageBoundArguments
			// copies them into the model, and that copy happens only when ModelStorageEnabled is
			// true.
			_resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageName = name;
            _resultListGoToPageDescription = description;
            _resultListGoToPageBodyHTMLCode = bodyHTMLCode;
            _resultListGoToPageTemplateName = templateName;
            _resultListGoToPageLanguage = language;
            _resultListGoToPageTitleHTMLCode = titleHTMLCode;
            // Dates arrive as text and are parsed with DateTime.TryParse under the current
            // culture; null, empty or unreadable text gives a null field instead of an exception.
            DateTime resultListGoToPageCreateDate;
            if (DateTime.TryParse(createDate, out resultListGoToPageCreateDate))
            {
                _resultListGoToPageCreateDate = resultListGoToPageCreateDate;
            }
            else
            {
                _resultListGoToPageCreateDate = null;
            }
            DateTime resultListGoToPageVersionDate;
            if (DateTime.TryParse(versionDate, out resultListGoToPageVersionDate))
            {
                _resultListGoToPageVersionDate = resultListGoToPageVersionDate;
            }
            else
            {
                _resultListGoToPageVersionDate = null;
            }
			// When model storage is off, the arguments stay in the fields and neither the model
			// nor the context URL is changed here; when it is on, the model is filled first and
			// the URL updated afterwards.
			if(ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
        		this.UpdateCurrentContextUrl();
			}
            // Stays the result whenever a check fails on an Ajax request, so such callers get an
            // empty response with no view.
            ActionResult mvcActionResult = new EmptyResult();
            // The credit check uses the page-qualified action name, without ScreenCode, while the
            // charge further down adds the ScreenCode prefix.
            if(HasCreditsToPerformAction("EmailContentManagement.ResultListGoToPage"))
            {
                // The before meta action can veto the call; when it returns false,
                // ResultListGoToPageInternal is never run.
                if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
        		    mvcActionResult = ResultListGoToPageInternal();
                    // The after meta action runs whether or not the action succeeded; only the
                    // credit charge depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if(IsActionSuccesful())
                    {
                        // Credit is charged only on success, so a failed action costs nothing.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailContentManagement.ResultListGoToPage", "EmailContentManagement", "Community");
                    }
                }
                else
                {
                    // On a veto, a failure message is added; a normal request gets the full page
                    // rebuilt by InitializeElements and rendered from the current Model, while an
                    // Ajax request keeps the EmptyResult.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        mvcActionResult = View(ViewName, Model);  
                    }  
                }
            }
            else
            {
                // Same fallback as the veto branch, but with the insufficient-credits message and
                // without running the before meta action at all.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    mvcActionResult = View(ViewName, Model);  
                }
            }
            return mvcActionResult;
        }

        /// <summary>
        /// Passes the Default perspective and null for every other argument, so both date strings
        /// fail to parse and become null. If model storage is enabled, all bound search fields in
        /// the model are overwritten with null.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(EmailContentManagementPerspectiveEnum.Default, default(System.String), default(System.Int32?), default(System.Int64?), default(System.Int64?), default(System.Int32?), default(System.Boolean?), default(EmailContentIndexedSearchOrderParamDataContract?), default(System.Boolean?), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String));
        }

        /// <summary>
        /// Processes the bound arguments for ResultListGoToPage MVC Method.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Copies the fields set by ResultListGoToPage into the model; it reads no request
            // data, so it relies on that action having assigned them first.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            Model.SearchCriteria.Value.BodyHTMLCode.Value = _resultListGoToPageBodyHTMLCode;
            Model.SearchCriteria.Value.TemplateName.Value = _resultListGoToPageTemplateName;
            Model.SearchCriteria.Value.Language.Value = _resultListGoToPageLanguage;
            Model.SearchCriteria.Value.TitleHTMLCode.Value = _resultListGoToPageTitleHTMLCode;
            // These receive the parsed dates or null, never the raw strings.
            Model.SearchCriteria.Value.CreateDate.Value = _resultListGoToPageCreateDate;
            Model.SearchCriteria.Value.VersionDate.Value = _resultListGoToPageVersionDate;
        }

        /// <summary>
        /// Takes only the perspective, so there is no argument binding, model storage step or URL
        /// update before the checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(EmailContentManagementPerspectiveEnum? perspective)
        {
            _currentPerspective = perspective;
            ActionResult mvcActionResult = new EmptyResult();
            if(HasCreditsToPerformAction("EmailContentManagement.ResetSearchAjax"))
            {
                if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
        		    // The reset itself is done inside ResetSearchAjaxInternal; this method adds
        		    // only the credit and meta-action gating.
        		    mvcActionResult = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailContentManagement.ResetSearchAjax", "EmailContentManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // Although the action is meant for Ajax, a non-Ajax request that fails a check
                    // still gets the full view.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        mvcActionResult = View(ViewName, Model);  
                    }  
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    mvcActionResult = View(ViewName, Model);  
                }
            }
            return mvcActionResult;
        }

        public ActionResult ResetSearchAjax()
        {
            // Forwards to the full overload with the Default perspective.
            return ResetSearchAjax(EmailContentManagementPerspectiveEnum.Default);
        }

        /// <summary>
        /// Follows the same bind, store, check and run sequence as ResultListGoToPage, with one
        /// extra popupModelKey argument in front of the search values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(EmailContentManagementPerspectiveEnum? perspective, String popupModelKey, String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, EmailContentIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String name, System.String description, System.String bodyHTMLCode, System.String templateName, System.String language, System.String titleHTMLCode, System.String createDate, System.String versionDate)
        {
            _currentPerspective = perspective;
			// popupModelKey goes only into its own field here; any use of it happens in the
			// methods called later.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxBodyHTMLCode = bodyHTMLCode;
            _saveSearchAjaxTemplateName = templateName;
            _saveSearchAjaxLanguage = language;
            _saveSearchAjaxTitleHTMLCode = titleHTMLCode;
            DateTime saveSearchAjaxCreateDate;
            // Same parsing rule as above: text that DateTime.TryParse rejects leaves the criterion
            // null rather than failing the request.
            if (DateTime.TryParse(createDate, out saveSearchAjaxCreateDate))
            {
                _saveSearchAjaxCreateDate = saveSearchAjaxCreateDate;
            }
            else
            {
                _saveSearchAjaxCreateDate = null;
            }
            DateTime saveSearchAjaxVersionDate;
            if (DateTime.TryParse(versionDate, out saveSearchAjaxVersionDate))
            {
                _saveSearchAjaxVersionDate = saveSearchAjaxVersionDate;
            }
            else
            {
                _saveSearchAjaxVersionDate = null;
            }
			// ProcessSaveSearchAjaxBoundArguments must run before UpdateCurrentContextUrl, in the
			// same order as the other actions, and only when model storage is enabled.
			if(ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
        		this.UpdateCurrentContextUrl();
			}
            ActionResult mvcActionResult = new EmptyResult();
            if(HasCreditsToPerformAction("EmailContentManagement.SaveSearchAjax"))
            {
                if(ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
        		    // The after meta action and the success check follow the Internal call in the
        		    // same way as in the other actions.
        		    mvcActionResult = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if(IsActionSuccesful())
                    {
                        // The charge key combines ScreenCode with the page and action names, the
                        // same pattern used by the other actions.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailContentManagement.SaveSearchAjax", "EmailContentManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        mvcActionResult = View(ViewName, Model);  
                    }  
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    mvcActionResult = View(ViewName, Model);  
                }
            }
            return mvcActionResult;
        }

        public ActionResult SaveSearchAjax()
        {
            // Calls the full overload with the Default perspective and null for popupModelKey and
            // for every search value.
            return SaveSearchAjax(EmailContentManagementPerspectiveEnum.Default, default(System.String), default(System.String), default(System.Int32?), default(System.Int64?), default(System.Int64?), default(System.Int32?), default(System.Boolean?), default(EmailContentIndexedSearchOrderParamDataContract?), default(System.Boolean?), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String));
        }
    }
}
