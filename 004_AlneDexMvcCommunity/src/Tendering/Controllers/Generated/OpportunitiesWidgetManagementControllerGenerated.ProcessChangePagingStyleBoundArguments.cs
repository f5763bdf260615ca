/*
 * Handles the paging and saved-search requests of the opportunities widget management screen. Each
 * full action stores its bound request arguments in per-action fields. When model storage is
 * enabled, a Process…BoundArguments helper copies those fields into the model's search criteria
 * and display state, and the context URL is then updated. Next comes a fixed pipeline: a credit
 * check, a before-meta action, the Internal implementation, an after-meta action, and a view
 * credit charged on success. A failed check adds a message and rebuilds the full view only for
 * non-AJAX requests. Parameterless overloads forward with the Default perspective and null for
 * every other argument.
 */
using Fenlalio.CommonLibrary.MvcBase.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Using Directives
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    #endregion Using Directives

    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel>
    {
        #region Helper Methods
        /// <summary>
        /// Copies the argument fields captured for a paging-style change into the model. Search
        /// text, index range, order and filter codes go into SearchCriteria, while page number,
        /// paging style, the advanced-params flag, the search-executed flag and company code text
        /// go onto the model itself. There is no null check, so a null field is handed to the
        /// target Value as it is. Model and Model.SearchCriteria.Value must already be non-null,
        /// since every line dereferences them.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Title.Value = this._changePagingStyleTitle;
            this.Model.SearchCriteria.Value.Description.Value = this._changePagingStyleDescription;
            this.Model.SearchCriteria.Value.WidgetCode.Value = this._changePagingStyleWidgetCode;
            this.Model.SearchCriteria.Value.CompanyCode.Value = this._changePagingStyleCompanyCode;
            this.Model.CompanyCodeText.Value = this._changePagingStyleCompanyCodeText;
            this.Model.SearchCriteria.Value.MarketCode.Value = this._changePagingStyleMarketCode;
            this.Model.SearchCriteria.Value.ProcedureProfileName.Value = this._changePagingStyleProcedureProfileName;
        }

        /// <summary>
        /// Does the same copy for the fields that ResultListGoToPage fills, and is called from that
        /// action after all fields are set. For example, a request with pageNumber=3, startIdx=20
        /// and endIdx=29 leaves PageNumber at 3, StartIdx at 20 and EndIdx at 29 in the model.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Title.Value = this._resultListGoToPageTitle;
            this.Model.SearchCriteria.Value.Description.Value = this._resultListGoToPageDescription;
            this.Model.SearchCriteria.Value.WidgetCode.Value = this._resultListGoToPageWidgetCode;
            this.Model.SearchCriteria.Value.CompanyCode.Value = this._resultListGoToPageCompanyCode;
            this.Model.CompanyCodeText.Value = this._resultListGoToPageCompanyCodeText;
            this.Model.SearchCriteria.Value.MarketCode.Value = this._resultListGoToPageMarketCode;
            this.Model.SearchCriteria.Value.ProcedureProfileName.Value = this._resultListGoToPageProcedureProfileName;
        }
        #endregion

        #region Controller Action Methods
        #region Generated Action Methods
        /// <summary>
        /// Accepts both GET and POST. The MVC model binder fills each parameter from the request by
        /// name, so any value the request lacks arrives as null.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListGoToPage(
            AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum? perspective, 
            System.String allWords2Search, 
            System.Nullable<System.Int32> pageNumber, 
            System.Nullable<System.Int64> startIdx, 
            System.Nullable<System.Int64> endIdx, 
            System.Nullable<System.Int32> currentPagingStyle, 
            System.Nullable<System.Boolean> displayAdvancedParams, 
            AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract? orderParam, 
            System.Nullable<System.Boolean> searchExecuted, 
            System.String title, 
            System.String description, 
            System.String widgetCode, 
            System.String companyCode, 
            System.String companyCodeText, 
            System.String marketCode, 
            System.String procedureProfileName)
        {
            #region Method body
            // The perspective is recorded before anything else, so the storage step and the action
            // pipeline below both see it.
            this._currentPerspective = perspective;

            // Arguments are kept in fields rather than written to the model here, because they
            // reach the model only when model storage is enabled.
            this._resultListGoToPageAllWords2Search = allWords2Search;

            this._resultListGoToPagePageNumber = pageNumber;

            this._resultListGoToPageStartIdx = startIdx;

            this._resultListGoToPageEndIdx = endIdx;

            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;

            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;

            this._resultListGoToPageOrderParam = orderParam;

            this._resultListGoToPageSearchExecuted = searchExecuted;

            this._resultListGoToPageTitle = title;

            this._resultListGoToPageDescription = description;

            this._resultListGoToPageWidgetCode = widgetCode;

            this._resultListGoToPageCompanyCode = companyCode;

            this._resultListGoToPageCompanyCodeText = companyCodeText;

            this._resultListGoToPageMarketCode = marketCode;

            this._resultListGoToPageProcedureProfileName = procedureProfileName;


            // The copy must run before UpdateCurrentContextUrl, so that the URL update sees the
            // model already holding the new paging and search values.
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // EmptyResult is what gets returned when a check fails on an AJAX request, because no
            // view is built in that case.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // The credit check is keyed by the controller and action name; without enough credits,
            // none of the action's own logic runs.
            if (this.HasCreditsToPerformAction("OpportunitiesWidgetManagement.ResultListGoToPage"))
            {
                // ResultListGoToPageInternal runs only when the before-meta action returns true;
                // that call produces the real result.
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    actionResult = this.ResultListGoToPageInternal();

                    // The after-meta action runs once the internal call returns, whatever
                    // IsActionSuccesful later reports.
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");

                    // A view credit is charged only on success, under a key prefixed with
                    // ScreenCode. For a ScreenCode of "S", the key is
                    // "S.OpportunitiesWidgetManagement.ResultListGoToPage".
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunitiesWidgetManagement.ResultListGoToPage", "OpportunitiesWidgetManagement", "Community");
                    }
                }
                else
                {
                    // The failure message is queued first, so the view rebuilt below can show it.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

                    // Only non-AJAX requests get a full page. InitializeElements prepares the
                    // screen before View renders the model with ViewName, while AJAX callers
                    // receive the EmptyResult.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Without enough credits, this follows the same fallback as a failed before-meta
                // action, but with the credits message instead.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
            #endregion Method body
        }

        /// <summary>
        /// ResultListGoToPage
        /// </summary>
        /// <returns></returns>
        public System.Web.Mvc.ActionResult ResultListGoToPage()
        {
            #region Method body
            // Passes the Default perspective and null for every other argument. With model storage
            // enabled, the bound-argument copy therefore sets each of those model values from a
            // null field.
            return this.ResultListGoToPage(
                AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum.Default, 
                default(System.String), 
                default(System.Nullable<System.Int32>), 
                default(System.Nullable<System.Int64>), 
                default(System.Nullable<System.Int64>), 
                default(System.Nullable<System.Int32>), 
                default(System.Nullable<System.Boolean>), 
                default(AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract?), 
                default(System.Nullable<System.Boolean>), 
                default(System.String), 
                default(System.String), 
                default(System.String), 
                default(System.String), 
                default(System.String), 
                default(System.String), 
                default(System.String));
            #endregion Method body
        }


        /// <summary>
        /// Takes only the perspective, so there are no argument fields to store, no model copy and
        /// no URL update. It goes straight into the same credit and meta-action pipeline as the
        /// other actions.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResetSearchAjax(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum? perspective)
        {
            this._currentPerspective = perspective;

            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // The credit key names this action, so its credit is checked separately from the
            // paging actions.
            if (this.HasCreditsToPerformAction("OpportunitiesWidgetManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // The reset itself is done entirely by ResetSearchAjaxInternal, which runs
                    // only after both the credit check and the before-meta action succeed.
                    actionResult = this.ResetSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunitiesWidgetManagement.ResetSearchAjax", "OpportunitiesWidgetManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    // Even though the action is named for AJAX, a non-AJAX request that fails a
                    // check still gets the full view.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// ResetSearchAjax
        /// </summary>
        /// <returns></returns>
        public System.Web.Mvc.ActionResult ResetSearchAjax()
        {
            // Forwards to the full overload with the Default perspective.
            return this.ResetSearchAjax(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum.Default);
        }


        /// <summary>
        /// Same flow as ResultListGoToPage, with one extra argument, popupModelKey, placed before
        /// the search values. Every argument goes into its own _saveSearchAjax field.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SaveSearchAjax(
            AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum? perspective, 
            System.String popupModelKey, 
            System.String allWords2Search, 
            System.Nullable<System.Int32> pageNumber, 
            System.Nullable<System.Int64> startIdx, 
            System.Nullable<System.Int64> endIdx, 
            System.Nullable<System.Int32> currentPagingStyle, 
            System.Nullable<System.Boolean> displayAdvancedParams, 
            AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract? orderParam, 
            System.Nullable<System.Boolean> searchExecuted, 
            System.String title, 
            System.String description, 
            System.String widgetCode, 
            System.String companyCode, 
            System.String companyCodeText, 
            System.String marketCode, 
            System.String procedureProfileName)
        {
            #region Method body
            this._currentPerspective = perspective;

            // popupModelKey is captured only by this action; it is among the fields that
            // ProcessSaveSearchAjaxBoundArguments can read.
            this._saveSearchAjaxPopupModelKey = popupModelKey;

            this._saveSearchAjaxAllWords2Search = allWords2Search;

            this._saveSearchAjaxPageNumber = pageNumber;

            this._saveSearchAjaxStartIdx = startIdx;

            this._saveSearchAjaxEndIdx = endIdx;

            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;

            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            this._saveSearchAjaxOrderParam = orderParam;

            this._saveSearchAjaxSearchExecuted = searchExecuted;

            this._saveSearchAjaxTitle = title;

            this._saveSearchAjaxDescription = description;

            this._saveSearchAjaxWidgetCode = widgetCode;

            this._saveSearchAjaxCompanyCode = companyCode;

            this._saveSearchAjaxCompanyCodeText = companyCodeText;

            this._saveSearchAjaxMarketCode = marketCode;

            this._saveSearchAjaxProcedureProfileName = procedureProfileName;


            // Model storage gates both the copy of the saved-search fields into the model and the
            // context URL update that follows it.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // The credit check is keyed by "OpportunitiesWidgetManagement.SaveSearchAjax", and the
            // view credit charged after success uses the same name behind ScreenCode.
            if (this.HasCreditsToPerformAction("OpportunitiesWidgetManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // SaveSearchAjaxInternal produces the response and runs only after both the
                    // credit check and the before-meta action pass.
                    actionResult = this.SaveSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunitiesWidgetManagement.SaveSearchAjax", "OpportunitiesWidgetManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                // As in the other actions, only non-AJAX requests get the rebuilt view with the
                // insufficient-credits message.
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
            #endregion Method body
        }

        /// <summary>
        /// SaveSearchAjax
        /// </summary>
        /// <returns></returns>
        public System.Web.Mvc.ActionResult SaveSearchAjax()
        {
            #region Method body
            // Forwards with the Default perspective and null for popupModelKey and every search
            // value. With storage enabled, those nulls are what the bound-argument step receives.
            return this.SaveSearchAjax(
                AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum.Default, 
                default(System.String), 
                default(System.String), 
                default(System.Nullable<System.Int32>), 
                default(System.Nullable<System.Int64>), 
                default(System.Nullable<System.Int64>), 
                default(System.Nullable<System.Int32>), 
                default(System.Nullable<System.Boolean>), 
                default(AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract?), 
                default(System.Nullable<System.Boolean>), 
                default(System.String), 
                default(System.String), 
                default(System.String), 
                default(System.String), 
                default(System.String), 
                default(System.String), 
                default(System.String));
            #endregion Method body
        }

        #endregion Generated Action Methods
        #endregion Controller Action Methods
    }
}
