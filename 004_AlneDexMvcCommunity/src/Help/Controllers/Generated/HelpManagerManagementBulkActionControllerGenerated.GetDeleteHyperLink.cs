/*
 * Builds the delete link and the page and package identifiers for a help-page bulk-action screen,
 * and handles two list-navigation requests that rebind search and paging state. GetHyperLink
 * returns the delete link only when the model's InitAction is Delete, and that link is rebuilt
 * from the model's perspective, search criteria and paging fields. ChangePagingStyle and
 * ResultListGoToPage first copy their arguments into per-action fields. The matching
 * Process...BoundArguments method later writes those fields into the model, either at once when
 * model storage is on or as a callback during InitializeModel. Both actions then run a credit
 * check, a before-meta-action, the internal handler and an after-meta-action, in that order.
 */
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Newtonsoft.Json;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Help;
    using AlneDex.Mvc.Community.Help.Models;

    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementBulkActionModel>
    {
        #region Supplementary Methods

        /// <summary>
        /// Returns a relative URL whose query string carries the current perspective and each
        /// criterion that is set, so the delete screen can be reopened with the same search and
        /// paging. Only fields whose wrappers report HasValue are added. For example, with only
        /// PageNumber set, the query is
        /// "Perspective=&lt;perspective&gt;&amp;PageNumber=&lt;page&gt;", and every other parameter
        /// is omitted.
        /// </summary>
        protected virtual global::System.String GetDeleteHyperLink()
        {
            var sb = new StringBuilder();
            // The path has no leading slash, so it is relative to whatever base the caller
            // resolves it against.
            sb.Append("Help/HelpManagerManagementBulkAction/Delete");
            // Perspective is always written first and opens the query with '?', so it is present
            // even when no search criteria exist.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag is false at every test below, so each later parameter gets '&' as its
            // separator, following the '?' already written for Perspective.
            var isGetArgumentPresent = false;
            // Criteria fields are read through the SearchCriteria wrapper, so both the wrapper and
            // the inner field must report HasValue before the parameter is added. An unset
            // criterion is left out rather than sent empty.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(isGetArgumentPresent ? '?' : '&');
                // Free-text values (this one and PageId, PageTitle and UrlForWiki) go through
                // Uri.EscapeDataString, so spaces, '&' or '=' inside them cannot split the query.
                // Numeric, flag and enum fields are appended without escaping.
                sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                isGetArgumentPresent = false;
            }
            // PageNumber lives on the model itself, not in SearchCriteria, so only its own
            // HasValue is checked; CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted
            // below follow the same pattern.
            if (Model.PageNumber.HasValue)
            {
                sb.Append(isGetArgumentPresent ? '?' : '&');
                sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                isGetArgumentPresent = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(isGetArgumentPresent ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isGetArgumentPresent = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(isGetArgumentPresent ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isGetArgumentPresent = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(isGetArgumentPresent ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isGetArgumentPresent = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(isGetArgumentPresent ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isGetArgumentPresent = false;
            }
            // OrderParam is formatted directly, without escaping, like the other non-text fields.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(isGetArgumentPresent ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isGetArgumentPresent = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                sb.Append(isGetArgumentPresent ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isGetArgumentPresent = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PageId.HasValue)
            {
                sb.Append(isGetArgumentPresent ? '?' : '&');
                sb.AppendFormat("PageId={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.PageId)));
                isGetArgumentPresent = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PageTitle.HasValue)
            {
                sb.Append(isGetArgumentPresent ? '?' : '&');
                sb.AppendFormat("PageTitle={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.PageTitle)));
                isGetArgumentPresent = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UrlForWiki.HasValue)
            {
                sb.Append(isGetArgumentPresent ? '?' : '&');
                sb.AppendFormat("UrlForWiki={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.UrlForWiki)));
                isGetArgumentPresent = false;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns null for a null model or for any InitAction other than Delete, so only the
        /// delete case produces a link.
        /// </summary>
        protected override global::System.String GetHyperLink()
        {
            global::System.String hyperlink = null;
            if (Model != null && Model.InitAction == HelpManagerManagementBulkActionInitActionEnum.Delete)
            {
                hyperlink = GetDeleteHyperLink();
            }
            return hyperlink;
        }

        /// <summary>
        /// Returns the pageId of the controller.
        /// </summary>
        protected override global::System.String GetPageId()
        {
            // Starts as null, so a perspective other than Default or Delete yields no page id.
            global::System.String pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == HelpManagerManagementBulkActionPerspectiveEnum.Default)
                {
                    pageId = "12003204";
                }
                else if (Model.CurrentPerspective == HelpManagerManagementBulkActionPerspectiveEnum.Delete)
                {
                    pageId = "12003213";
                }
            }
            else
            {
                // With no model, the Default perspective's id is returned, unlike GetPackageId,
                // which returns null in that case.
                pageId = "12003204";
            }
            return pageId;
        }

        /// <summary>
        /// Returns the package Id which contains the controller. 
        /// </summary>
        protected override global::System.String GetPackageId()
        {
            // Each package id is "help." followed by the page id of the same perspective. A null
            // model or an unmatched perspective returns null.
            global::System.String packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == HelpManagerManagementBulkActionPerspectiveEnum.Default)
                {
                    packageId = "help.12003204";
                }
                else if (Model.CurrentPerspective == HelpManagerManagementBulkActionPerspectiveEnum.Delete)
                {
                    packageId = "help.12003213";
                }
            }
            return packageId;
        }

        #endregion

        #region Actions Definition

        /// <summary>
        /// Accepts both GET and POST. Each argument mirrors a parameter that GetDeleteHyperLink
        /// emits, so a query built in that shape binds back here by name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(global::System.Nullable<HelpManagerManagementBulkActionPerspectiveEnum> perspective, global::System.String allWords2Search, global::System.Nullable<System.Int32> pageNumber, global::System.Nullable<System.Int64> startIdx, global::System.Nullable<System.Int64> endIdx, global::System.Nullable<System.Int32> currentPagingStyle, global::System.Nullable<System.Boolean> displayAdvancedParams, global::System.Nullable<HelpManagerSearchOrderParamDataContract> orderParam, global::System.Nullable<System.Boolean> searchExecuted, global::System.String pageId, global::System.String pageTitle, global::System.String urlForWiki)
        {
            // The arguments are stored in fields rather than applied immediately because
            // ProcessChangePagingStyleBoundArguments is passed to InitializeModel as a
            // parameterless callback and must read them from there.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStylePageId = pageId;
            _changePagingStylePageTitle = pageTitle;
            _changePagingStyleUrlForWiki = urlForWiki;
            // With model storage enabled, the arguments are written straight into the existing
            // model, and the current context URL is then refreshed to reflect them.
            if (ModelStorageEnabled)
            {   
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without model storage, a model is built only if none exists yet. InitializeModel is
            // given the bind callback so that the arguments are applied as part of initialization.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
                // The page name is set after initialization because the model is only guaranteed
                // to exist from this point; the label is looked up for the current screen code.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "HelpManager Bulk Action"));
            }
            // EmptyResult is the default, so an Ajax request that fails the credit or
            // before-action check gets an empty response, although the failure message is still
            // added.
            ActionResult actionResult = new EmptyResult();
            // The credit check gates everything after it. When it fails, neither meta action nor
            // the internal handler runs.
            if (this.HasCreditsToPerformAction("HelpManagerManagementBulkAction.ChangePagingStyle"))
            {
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    actionResult = this.ChangePagingStyleInternal();
                    // The after-meta-action runs whatever the internal handler returned, but view
                    // credits are recorded only when IsActionSuccesful reports success.
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful())
                    {
                        // The credit key combines the screen code with the action name, so the
                        // same action is counted separately for each screen.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HelpManagerManagementBulkAction.ChangePagingStyle", "HelpManagerManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        // Non-Ajax failures re-render the full view with the current model, so the
                        // elements are initialized first.
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Model and Model.SearchCriteria.Value must already exist, or these assignments throw.
        /// Every argument, including a null one, is assigned, so an omitted argument sets that
        /// field's value to null rather than keeping its previous value.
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
            Model.SearchCriteria.Value.PageId.Value = _changePagingStylePageId;
            Model.SearchCriteria.Value.PageTitle.Value = _changePagingStylePageTitle;
            Model.SearchCriteria.Value.UrlForWiki.Value = _changePagingStyleUrlForWiki;
        }

        /// <summary>
        /// Follows the same flow as ChangePagingStyle but uses its own set of argument fields, so
        /// the two actions never read each other's stored arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(global::System.Nullable<HelpManagerManagementBulkActionPerspectiveEnum> perspective, global::System.String allWords2Search, global::System.Nullable<System.Int32> pageNumber, global::System.Nullable<System.Int64> startIdx, global::System.Nullable<System.Int64> endIdx, global::System.Nullable<System.Int32> currentPagingStyle, global::System.Nullable<System.Boolean> displayAdvancedParams, global::System.Nullable<HelpManagerSearchOrderParamDataContract> orderParam, global::System.Nullable<System.Boolean> searchExecuted, global::System.String pageId, global::System.String pageTitle, global::System.String urlForWiki)
        {
            // As in ChangePagingStyle, the arguments are parked in fields for
            // ProcessResultListGoToPageBoundArguments, which reads them either immediately or from
            // inside InitializeModel.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPagePageId = pageId;
            _resultListGoToPagePageTitle = pageTitle;
            _resultListGoToPageUrlForWiki = urlForWiki;
            if (ModelStorageEnabled)
            {   
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Unlike ChangePagingStyle, this sets AvoidCallingInitTransaction before the model
                // is built. The setting applies only on the no-storage path, where InitializeModel
                // runs.
                this.AvoidCallingInitTransaction= true;
                InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "HelpManager Bulk Action"));
            }
            ActionResult actionResult = new EmptyResult();
            // The credit key here names ResultListGoToPage, so paging through results is checked
            // and credited separately from changing the paging style.
            if (this.HasCreditsToPerformAction("HelpManagerManagementBulkAction.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    actionResult = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HelpManagerManagementBulkAction.ResultListGoToPage", "HelpManagerManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // When the before-meta-action refuses, the internal handler and the
                    // after-meta-action are both skipped and no credit is recorded.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Mirrors ProcessChangePagingStyleBoundArguments but reads the ResultListGoToPage fields,
        /// so the same preconditions apply and null arguments are assigned in the same way.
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
            Model.SearchCriteria.Value.PageId.Value = _resultListGoToPagePageId;
            Model.SearchCriteria.Value.PageTitle.Value = _resultListGoToPagePageTitle;
            Model.SearchCriteria.Value.UrlForWiki.Value = _resultListGoToPageUrlForWiki;
        }
        #endregion

    }
}
