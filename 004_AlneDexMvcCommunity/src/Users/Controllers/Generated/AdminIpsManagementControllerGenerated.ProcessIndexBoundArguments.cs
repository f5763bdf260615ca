/*
 * Maps request arguments for the admin IP management screen onto its model and rebuilds the
 * screen's URL, page id and package id from that model's state. Each action first stores its raw
 * arguments in its own fields. It then either copies them into the model at once, when model
 * storage is enabled, or passes the matching Process...BoundArguments method to InitializeModel as
 * a callback that applies them. Execution is gated by a credit check and a before-action meta
 * action; only when both pass does the Internal method run, followed by the after-action meta
 * action and, on success, a view credit. GetHyperLink, GetPageId and GetPackageId branch on the
 * model's init action or current perspective, so they give meaningful results only once the model
 * is populated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Hosting;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Generated base controller, that is supposed not to be overriden,
    /// but to have his descandant (partnered, manually maintainable class) 
    /// containing custom business logic.
    /// </summary>
    public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
    {
        #region Methodss
        
        /// <summary>
        /// Set the action parameters to their correspondent model value.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // A perspective replaces the model's current one only when one was given; with no
            // value the model keeps the perspective it already had.
            if (_givenPerspective.HasValue)
            {
                base.Model.CurrentPerspective = _givenPerspective.Value;
            }
            // ACTION ARGUMENTS ASSIGNMENTS
            
            // Make sure that model has properly set bound arguments.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
            // Search text, start and end index, order and IP go into the nested SearchCriteria
            // value, while page number, paging style, the advanced-params flag and the
            // search-executed flag sit on the model itself. Model and SearchCriteria.Value are
            // dereferenced without checks, so both must already be set before this runs.
            this.Model.PageNumber.Value = this._indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
            this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
            this.Model.SearchExecuted.Value = this._indexSearchExecuted;
            this.Model.SearchCriteria.Value.IP.Value = this._indexIP;
        }
        
        /// <summary>
        /// (Re)create current request path with respect of current set of action arguments.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // The path always starts with the fixed route and the Perspective pair, which opens
            // the query string. For example, with the All perspective and no other model values
            // the result is "Users/AdminIpsManagement/Index?Perspective=All".
            StringBuilder sb = new StringBuilder();
            sb.Append("Users/AdminIpsManagement/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // firstParam starts false and is only ever set to false again, so every optional pair
            // below is prefixed with '&'. This fits the URL because the Perspective pair has
            // already supplied the '?'.
            bool firstParam = false;
            // Values under SearchCriteria are written only when both the criteria wrapper and the
            // inner value have values, so a criteria object with no value just omits these pairs
            // instead of throwing.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                // AllWords2Search and IP are the free-text values and the only ones passed through
                // Uri.EscapeDataString, so spaces or '&' in them cannot split the query. The other
                // values are formatted from their wrappers without escaping.
                sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                firstParam = false;
            }
            // Pairs are appended in the same fixed order as the action arguments, and each is
            // skipped when its wrapper has no value, so the link carries only what the model
            // currently holds.
            if (this.Model.PageNumber.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                firstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                firstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                firstParam = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                firstParam = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                firstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                firstParam = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                firstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.IP.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("IP={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.IP)));
                firstParam = false;
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// (Re)create current request path with respect of current state of model.
        /// </summary>
        protected override string GetHyperLink()
        {
            // Only the Index init action has a link builder here, so any other init action, or a
            // null model, yields null.
            string url = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == AdminIpsManagementInitActionEnum.Index)
                {
                    url = this.GetIndexHyperLink();
                }
                
            }
            return url;
        }
        
        /// <summary>
        /// Indicates that this is Mvc Management type of controller
        /// </summary>
        protected override bool IsMvcManagement()
        {
            return true;
        }
        
        /// <summary>
        /// Returns the page id on which this controller's execution is inovked.
        /// </summary>
        /// <returns>The page id on which this controller's execution is inovked.</returns>
        protected override string GetPageId()
        {
            // The Default perspective and a null model both map to "12004753", and the All
            // perspective maps to "12004762". Any other perspective leaves the id null.
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AdminIpsManagementPerspectiveEnum.Default)
                {
                    pageId = "12004753";
                }
                else
                {
                    if (this.Model.CurrentPerspective == AdminIpsManagementPerspectiveEnum.All)
                    {
                        pageId = "12004762";
                    }
                }
            }
            else
            {
                pageId = "12004753";
            }
            return pageId;
        }
        
        /// <summary>
        /// Returns the package id that this controller represents.
        /// </summary>
        /// <returns>The package id that this controller represents.</returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a null model gives a null package id here. The two known
            // perspectives map to their page id prefixed with "users.".
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AdminIpsManagementPerspectiveEnum.Default)
                {
                    packageId = "users.12004753";
                }
                else
                {
                    if (this.Model.CurrentPerspective == AdminIpsManagementPerspectiveEnum.All)
                    {
                        packageId = "users.12004762";
                    }
                }
            }
            return packageId;
        }
        
        #endregion
        
        #region Actionss
        
        /// <summary>
        /// Entry point into the action Change Paging Style.
        /// 
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(AdminIpsManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdminIpsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string iP)
        {
            // The raw arguments are parked in action-specific fields because
            // ProcessChangePagingStyleBoundArguments takes no parameters and reads them from these
            // fields, whether it is called directly or as the InitializeModel callback.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleIP = iP;
            // With model storage enabled the arguments are copied into the model first and the
            // context URL is refreshed afterwards, so the URL reflects the new paging values.
            if (this.ModelStorageEnabled)
            {
                this.ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Without model storage and with no model yet, InitializeModel builds one and receives
            // the bound-argument method as its callback. The page name is then set from the screen
            // label lookup for this screen code.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                base.InitializeModel(false, new Action(this.ProcessChangePagingStyleBoundArguments), null, null);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Admin Ips Management"));
            }
            // EmptyResult remains the result when a check fails on an Ajax request, so Ajax
            // callers get an empty response while the failure message is still added.
            ActionResult result = new EmptyResult();
            // The credit key combines controller and action names. When the check fails, an
            // insufficient-credits message is added and, for non-Ajax requests, the current view
            // is re-rendered with the current model.
            if (this.HasCreditsToPerformAction("AdminIpsManagement.ChangePagingStyle"))
            {
                // ChangePagingStyleInternal runs only when the before-action meta action returns
                // true. The after-action meta action then always follows it, and a view credit is
                // recorded only if IsActionSuccesful reports success.
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful())
                    {
                        // The credited key prefixes ScreenCode to the same
                        // "AdminIpsManagement.ChangePagingStyle" name used in the credit check.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminIpsManagement.ChangePagingStyle", "AdminIpsManagement", "Community");
                    }
                }
                else
                {
                    // A false before-action result skips the Internal action and the after-action
                    // step entirely; only the failure message and, for full requests, a
                    // re-rendered view are produced.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Parameterless overload that forwards to the full action with the Default perspective and
        /// every other argument null, so the bound-argument step assigns null to each model value
        /// it sets.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(AdminIpsManagementPerspectiveEnum.Default, default(string), default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<AdminIpsSearchOrderParamDataContract>), default(System.Nullable<bool>), default(string));
        }
        
        /// <summary>
        /// Fills the same model slots as ProcessIndexBoundArguments but from the ChangePagingStyle
        /// fields, and leaves the perspective untouched. Every slot is assigned even when its
        /// argument is null, so an omitted argument overwrites the earlier model value instead of
        /// keeping it.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // ACTION ARGUMENTS ASSIGNMENTS
            
            // Make sure that model has properly set bound arguments.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.IP.Value = this._changePagingStyleIP;
        }
        
        /// <summary>
        /// Entry point into the action Result List Go To Page.
        /// 
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(AdminIpsManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdminIpsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string iP)
        {
            // Follows the same flow as ChangePagingStyle but with its own fields, so arguments
            // stored by one action are never read by the other action's bound-argument step.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageIP = iP;
            // Arguments go into the model before UpdateCurrentContextUrl, so the refreshed URL
            // carries the requested page number and indexes.
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // This is the one setup difference from ChangePagingStyle:
                // AvoidCallingInitTransaction is set true before InitializeModel builds the model.
                this.AvoidCallingInitTransaction = true;
                base.InitializeModel(false, new Action(this.ProcessResultListGoToPageBoundArguments), null, null);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Admin Ips Management"));
            }
            ActionResult result = new EmptyResult();
            // The credit check, the before-action and after-action meta actions, and the success
            // credit all use "ResultListGoToPage" names. On a failed check the same
            // message-and-view fallback as in ChangePagingStyle applies.
            if (this.HasCreditsToPerformAction("AdminIpsManagement.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        // A view credit is recorded only when the Internal action reports success,
                        // keyed by ScreenCode plus the controller and action names.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminIpsManagement.ResultListGoToPage", "AdminIpsManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            // Returns the Internal result when it ran, a re-rendered view for failed full
            // requests, or EmptyResult for failed Ajax requests.
            return result;
        }
        
        /// <summary>
        /// Parameterless overload that calls the full action with the Default perspective and null
        /// for every other argument.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(AdminIpsManagementPerspectiveEnum.Default, default(string), default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<AdminIpsSearchOrderParamDataContract>), default(System.Nullable<bool>), default(string));
        }
        
        /// <summary>
        /// Copies the ResultListGoToPage fields into the model. Null arguments are written as null
        /// rather than skipped, so the model reflects exactly the values of this request.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // ACTION ARGUMENTS ASSIGNMENTS
            
            // Make sure that model has properly set bound arguments.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.IP.Value = this._resultListGoToPageIP;
        }
        
        #endregion
    }
}
