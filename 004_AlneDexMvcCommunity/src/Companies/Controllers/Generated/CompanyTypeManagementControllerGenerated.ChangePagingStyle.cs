/*
 * Provides four search-screen actions for company types: changing the paging style, jumping to a
 * result page, resetting the search and saving it. Each action with search parameters first copies
 * its request values into its own private fields. It then writes them into the model's search
 * criteria, either right away when model storage is on or through a callback given to
 * InitializeModel when no model exists yet. The shared pipeline then checks credits, runs the
 * before-meta-action, the Internal method and the after-meta-action, and charges the credit only
 * when the action succeeded.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.Services.Contracts.Rights;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.Security.Ecrypt;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Services.Contracts.ServiceContracts;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
	{
		/// <summary>
		/// Accepts both GET and POST, so paging links and form posts reach the same action with the
		/// same binding of the search criteria.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ChangePagingStyle(CompanyTypeManagementPerspectiveEnum? perspective,
			String allWords2Search,
			int?                                     pageNumber,
			long?                                     startIdx,
			long?                                     endIdx,
			int?                                     currentPagingStyle,
			bool?                                    displayAdvancedParams,
			CompanyTypeSearchOrderParamDataContract? orderParam,
			bool?                                    searchExecuted,
			String                                   reference,
			String                                   name,
			String                                   description,
			String                                   companyTypeProfile,
			BaseStateDataContract?                    state)
		{
			// Every argument is stored in a field before the model is touched, because
			// ProcessChangePagingStyleBoundArguments takes no parameters and reads only these
			// fields, whether it runs at once or later as the InitializeModel callback.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleReference = reference;
			_changePagingStyleName = name;
			_changePagingStyleDescription = description;
			_changePagingStyleCompanyTypeProfile = companyTypeProfile;
			_changePagingStyleState = state;
			// With model storage on, the bound values overwrite the stored model's criteria at
			// once and the current context URL is refreshed to match. The model-creation branch
			// below is then skipped, because it needs storage to be off.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}

            // With storage off and no model, the model is built here, and the copy of the bound
            // values is handed over as a callback. If storage is off and a model already exists,
            // no bound value is written to it in this method.
            if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}

                // Passing ProcessChangePagingStyleBoundArguments as a delegate lets
                // InitializeModel decide when the criteria are applied relative to its own setup,
                // rather than this method writing them before the model exists.
                InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
                // The page title comes from the screen's label lookup, with "Company Type
                // Management" passed along with ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Type Management"));
			}

            // EmptyResult is the fallback, so an AJAX request that fails the credit or
            // before-action checks gets an empty response instead of a rendered page.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check uses the key without the screen code, while the charge on success
            // below prefixes ScreenCode. For example, the check uses
            // "CompanyTypeManagement.ChangePagingStyle" and the charge uses ScreenCode +
            // ".CompanyTypeManagement.ChangePagingStyle".
            if (HasCreditsToPerformAction("CompanyTypeManagement.ChangePagingStyle"))
            {
                // A false result from the before-meta-action means ChangePagingStyleInternal and
                // the after-meta-action never run.
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = ChangePagingStyleInternal();
                    // The after-meta-action runs whenever the Internal method returns, whether or
                    // not the action succeeded. Only the credit charge below depends on success.
                    ExecuteAfterActionMetaAction("ChangePagingStyle");

                    if (this.IsActionSuccesful())
                    {
                        // Credits are charged only after a successful action, so a failed Internal
                        // call costs nothing even though it passed the credit check.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagement.ChangePagingStyle", "CompanyTypeManagement", "Community");
                    }
                }
                else
                {
                    // The failure message is added to the controller, and non-AJAX requests then
                    // re-render the current view so the user sees it.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // InitializeElements runs before the view is built so the re-rendered page has
                    // its elements ready. AJAX callers skip both steps and keep the EmptyResult.
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // This branch mirrors the before-action failure, but with the insufficient-credits
                // message: a full view for normal requests and an EmptyResult for AJAX.
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

			return result;
		}

        /// <summary>
        /// This overload forwards the Default perspective and null for every criterion. With model
        /// storage on, calling it clears every search criterion, the page number and the paging
        /// style in the stored model, setting each to null.
        /// </summary>
        public System.Web.Mvc.ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(CompanyTypeManagementPerspectiveEnum.Default, (String)null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(CompanyTypeSearchOrderParamDataContract?), default(bool?), (String)null, (String)null, (String)null, (String)null, default(BaseStateDataContract?));
        }

		/// <summary>
		/// Copies the thirteen stored values into the model, placing the page number, paging style,
		/// advanced-params flag and search-executed flag on the model itself and the rest on
		/// SearchCriteria.Value. It needs Model and Model.SearchCriteria.Value to exist, which is
		/// why it runs only after storage is confirmed or as the InitializeModel callback.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = 	_changePagingStyleAllWords2Search;
			 		Model.PageNumber.Value = 	_changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = 	_changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = 	_changePagingStyleEndIdx;
			 		Model.CurrentPagingStyle.Value = 	_changePagingStyleCurrentPagingStyle;
			 		Model.DisplayAdvancedParams.Value = 	_changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = 	_changePagingStyleOrderParam;
			 		Model.SearchExecuted.Value = 	_changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Reference.Value = 	_changePagingStyleReference;
			Model.SearchCriteria.Value.Name.Value = 	_changePagingStyleName;
			Model.SearchCriteria.Value.Description.Value = 	_changePagingStyleDescription;
			Model.SearchCriteria.Value.CompanyTypeProfile.Value = 	_changePagingStyleCompanyTypeProfile;
			Model.SearchCriteria.Value.State.Value = 	_changePagingStyleState;
		}
		/// <summary>
		/// Follows the same flow as ChangePagingStyle, but with its own set of fields, its own
		/// Process method and its own credit keys, so the two actions' bound values never overwrite
		/// each other's fields.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ResultListGoToPage(CompanyTypeManagementPerspectiveEnum? perspective,
			String allWords2Search,
			int?                                     pageNumber,
			long?                                     startIdx,
			long?                                     endIdx,
			int?                                     currentPagingStyle,
			bool?                                    displayAdvancedParams,
			CompanyTypeSearchOrderParamDataContract? orderParam,
			bool?                                    searchExecuted,
			String                                   reference,
			String                                   name,
			String                                   description,
			String                                   companyTypeProfile,
			BaseStateDataContract?                    state)
		{
			// These fields feed ProcessResultListGoToPageBoundArguments, and the assignment order
			// matters only in that all of them must be set before that method runs.
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageReference = reference;
			_resultListGoToPageName = name;
			_resultListGoToPageDescription = description;
			_resultListGoToPageCompanyTypeProfile = companyTypeProfile;
			_resultListGoToPageState = state;
			// Stored models get the new page number and indices at once, and the context URL is
			// updated to point at the requested page.
			if (ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
			}

            if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}

                // Only this action sets AvoidCallingInitTransaction before building the model. The
                // flag is set just before InitializeModel so that call sees it.
                AvoidCallingInitTransaction = true;
                // The bound values reach the new model through the callback, just as in
                // ChangePagingStyle.
                InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Type Management"));
			}

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The check key "CompanyTypeManagement.ResultListGoToPage" is specific to this action,
            // so its credits are counted apart from the other actions.
            if (HasCreditsToPerformAction("CompanyTypeManagement.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");

                    // The same rule applies: the after-meta-action always runs, and the credit
                    // charge happens only on success.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagement.ResultListGoToPage", "CompanyTypeManagement", "Community");
                    }
                }
                else
                {
                    // Non-AJAX callers get the current view with the message, and AJAX callers get
                    // an EmptyResult.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits lead to the same view-or-empty split as the before-action
                // failure.
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

			return result;
		}

        /// <summary>
        /// Forwards the Default perspective and nulls. With storage on, this clears the stored page
        /// number, the indices and all criteria.
        /// </summary>
        public System.Web.Mvc.ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(CompanyTypeManagementPerspectiveEnum.Default, (String)null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(CompanyTypeSearchOrderParamDataContract?), default(bool?), (String)null, (String)null, (String)null, (String)null, default(BaseStateDataContract?));
        }

		/// <summary>
		/// Has the same shape as the ChangePagingStyle copy but reads the _resultListGoToPage
		/// fields, so the two can be changed on their own.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = 	_resultListGoToPageAllWords2Search;
			 		Model.PageNumber.Value = 	_resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = 	_resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = 	_resultListGoToPageEndIdx;
			 		Model.CurrentPagingStyle.Value = 	_resultListGoToPageCurrentPagingStyle;
			 		Model.DisplayAdvancedParams.Value = 	_resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = 	_resultListGoToPageOrderParam;
			 		Model.SearchExecuted.Value = 	_resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.Reference.Value = 	_resultListGoToPageReference;
			Model.SearchCriteria.Value.Name.Value = 	_resultListGoToPageName;
			Model.SearchCriteria.Value.Description.Value = 	_resultListGoToPageDescription;
			Model.SearchCriteria.Value.CompanyTypeProfile.Value = 	_resultListGoToPageCompanyTypeProfile;
			Model.SearchCriteria.Value.State.Value = 	_resultListGoToPageState;
		}
		/// <summary>
		/// Takes only the perspective. No search value is bound here, so any reset of the criteria
		/// is left to ResetSearchAjaxInternal.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ResetSearchAjax(CompanyTypeManagementPerspectiveEnum? perspective)
		{
			_currentPerspective = perspective;
			// No bound values are applied and the context URL is not updated, even with storage
			// on. The model is built here only when storage is off and none exists.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}

                // InitializeModel is called without a callback because this action has no bound
                // arguments to copy.
                InitializeModel(false);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Type Management"));
			}

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check, before-action check and AJAX fallback are the same as in the other
            // actions, with "ResetSearchAjax" as the key.
            if (HasCreditsToPerformAction("CompanyTypeManagement.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // Whatever ResetSearchAjaxInternal returns becomes the response, and the
                    // after-meta-action still runs afterwards.
                    result = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagement.ResetSearchAjax", "CompanyTypeManagement", "Community");
                    }
                }
                else
                {
                    // The name ends in Ajax, but a non-AJAX request is still answered with the
                    // full view here.
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits give a full view for normal requests and an EmptyResult for
                // AJAX ones.
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

			return result;
		}

        /// <summary>
        /// Forwards the Default perspective, so _currentPerspective always has a value on this
        /// path.
        /// </summary>
        public System.Web.Mvc.ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(CompanyTypeManagementPerspectiveEnum.Default);
        }
		/// <summary>
		/// Takes popupModelKey as an extra first argument after the perspective, followed by the
		/// same thirteen criteria as the other search actions.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult SaveSearchAjax(CompanyTypeManagementPerspectiveEnum? perspective,
			String popupModelKey,
			String allWords2Search,
			int?                                     pageNumber,
			long?                                     startIdx,
			long?                                     endIdx,
			int?                                     currentPagingStyle,
			bool?                                    displayAdvancedParams,
			CompanyTypeSearchOrderParamDataContract? orderParam,
			bool?                                    searchExecuted,
			String                                   reference,
			String                                   name,
			String                                   description,
			String                                   companyTypeProfile,
			BaseStateDataContract?                    state)
		{
			_currentPerspective = perspective;
			// The popup model key is stored in its own field, next to the criteria fields that the
			// Process method copies into the model.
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
			_saveSearchAjaxDescription = description;
			_saveSearchAjaxCompanyTypeProfile = companyTypeProfile;
			_saveSearchAjaxState = state;
			// With storage on, the criteria being saved are first written into the stored model,
			// so SaveSearchAjaxInternal works with the values from this request.
			if (ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}

            if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}

                // When storage is off, the model is built from scratch, with the criteria applied
                // through the callback before the save runs.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Type Management"));
			}

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Saving a search is credit-checked under its own key,
            // "CompanyTypeManagement.SaveSearchAjax".
            if (HasCreditsToPerformAction("CompanyTypeManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    // The charge uses ScreenCode + ".CompanyTypeManagement.SaveSearchAjax", so the
                    // charged key differs from the checked key in the same way as in the other
                    // actions.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagement.SaveSearchAjax", "CompanyTypeManagement", "Community");
                    }
                }
                else
                {
                    // A failed before-action check still answers non-AJAX requests with the full
                    // view and the message.
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits give the same view-or-empty split as the other actions.
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

			return result;
		}

        /// <summary>
        /// Passes null for the popup model key and for every criterion, along with the Default
        /// perspective.
        /// </summary>
        public System.Web.Mvc.ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax(CompanyTypeManagementPerspectiveEnum.Default, (String)null, (String)null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(CompanyTypeSearchOrderParamDataContract?), default(bool?), (String)null, (String)null, (String)null, (String)null, default(BaseStateDataContract?));
        }
	}
}
