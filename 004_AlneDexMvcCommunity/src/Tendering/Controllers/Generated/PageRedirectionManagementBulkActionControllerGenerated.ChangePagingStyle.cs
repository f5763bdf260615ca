/*
 * Two MVC actions of a page-redirection bulk action screen take paging and search-criteria values
 * from a GET or POST, hold them in per-action fields, and copy them onto the controller's model
 * through a matching Process…BoundArguments method. With model storage enabled the copy happens at
 * once onto the existing model; otherwise the model is built by InitializeModel, which receives
 * the process method as a callback. Each action then checks credits and a before-action hook, runs
 * its Internal method, and records a credit only when the action succeeds. The remaining overrides
 * turn the model's init action and perspective into a cancel or delete URL, a page id and a
 * package id.
 */
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib ;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlElements;
using Fenlalio.Translator.Mvc.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
    /// Base class for the PageRedirectionManagementBulkActionController.
    /// </summary>
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
    {
        #region ChangePagingStyle

        /// <summary>
        /// Changes the page style of the search results
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(PageRedirectionManagementBulkActionPerspectiveEnum? perspective, PageRedirectionManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SearchOrderParamDataContract? orderParam, bool? searchExecuted, long? id, string title, string activeFrom, string activeUntil, RedirectionStatusDataContract? status)
        {
            #region Method bound variables assignments
            // Every bound value goes into a field first rather than into the model, because when
            // model storage is disabled the model does not exist yet and
            // ProcessChangePagingStyleBoundArguments reads these fields later.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleId = id;
            _changePagingStyleTitle = title;
            // The dates arrive as raw strings and are parsed with DateTime.TryParse under the
            // current culture; a null, empty or unparseable string leaves the criterion null
            // instead of failing model binding.
            DateTime activeFromConv;
            if (DateTime.TryParse(activeFrom, out activeFromConv))
            {
                _changePagingStyleActiveFrom = activeFromConv;
            }
            else
            {
                _changePagingStyleActiveFrom = default(DateTime?);
            }
            DateTime activeUntilConv;
            if (DateTime.TryParse(activeUntil, out activeUntilConv))
            {
                _changePagingStyleActiveUntil = activeUntilConv;
            }
            else
            {
                _changePagingStyleActiveUntil = default(DateTime?);
            }
            // The status enum is bound by MVC directly, so unlike the dates it needs no conversion
            // here.
            _changePagingStyleStatus = status;
            #endregion

            // Process the method bound variables assignments on the control's input if model storage is enabled.
            if (this.ModelStorageEnabled == true)
            {
                // With storage enabled the model is expected to be present already, so the bound
                // values overwrite its fields now; UpdateCurrentContextUrl is called only after
                // the model holds the new values.
                ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Model creation.
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                // This branch runs only when storage is disabled and no model exists; in every
                // other case the model built earlier is reused as it is.
                if (this._currentPerspective == null)
                    this._currentPerspective = perspective;
                // The init action is recorded before InitializeModel so that it is already set
                // while the model is being built.
                this._currentInitAction = currentInitAction;

                // The process method is passed as a callback rather than called here, because
                // Model is still null at this point and the values can only be copied once
                // InitializeModel has created it.
                this.InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);

                // Initializes the CurrentPageName.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Bulk Action"));
            }

            // Execute the action.
            ActionResult result = new EmptyResult();
            // The credit check uses the plain action key, while the credit recorded after success
            // is prefixed with ScreenCode, so the two keys differ.
            if (HasCreditsToPerformAction("PageRedirectionManagementBulkAction.ChangePagingStyle") == true)
            {
                // Process the method bound variables first so that the code in the
                // user defined partial method can use them.
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle") == true)
                {
                    // The after-action hook runs whatever the Internal method returned, but the
                    // view credit is recorded only when IsActionSuccesful reports success.
                    result = ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, 
                            this.ScreenCode + ".PageRedirectionManagementBulkAction.ChangePagingStyle", "PageRedirectionManagementBulkAction", "Community");
                }
                else
                {
                    // On a failed hook an Ajax request gets the EmptyResult with only the message
                    // added; a normal request re-renders the current view after InitializeElements
                    // prepares its elements.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same pattern as a failed hook: a message is
                // added, Ajax callers receive an EmptyResult, and other requests get the view
                // again.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            // Returns the controller execution result.
            return result;
        }

        /// <summary>
        /// This method is used to process the input parameters bound to the controller method "ChangePagingStyle".
        /// Note: in the case that model storage property is enabled this method will be
        /// called later on, in order to assure that the current model of the controller was
        /// already initialized from data storage.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // SearchCriteria.Value is read without a HasValue check, so the search criteria must
            // already exist on the model when this runs. The assignments are independent of one
            // another, so their order does not matter.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = _changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Id.Value = _changePagingStyleId;
            this.Model.SearchCriteria.Value.Title.Value = _changePagingStyleTitle;
            // These receive the parsed dates, or null when parsing failed in the action.
            this.Model.SearchCriteria.Value.ActiveFrom.Value = _changePagingStyleActiveFrom;
            this.Model.SearchCriteria.Value.ActiveUntil.Value = _changePagingStyleActiveUntil;
            this.Model.SearchCriteria.Value.Status.Value = _changePagingStyleStatus;
        }

        #endregion

        #region ResultListGoToPage

        /// <summary>
        /// Performs a jump to a specific page on the result list data grid
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(PageRedirectionManagementBulkActionPerspectiveEnum? perspective, PageRedirectionManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SearchOrderParamDataContract? orderParam, bool? searchExecuted, long? id, string title, string activeFrom, string activeUntil, RedirectionStatusDataContract? status)
        {
            #region Method bound variables assignments
            // ResultListGoToPage binds the same fifteen parameters as ChangePagingStyle but into
            // its own set of fields, so values bound for one action never leak into the other's
            // processing.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageId = id;
            _resultListGoToPageTitle = title;
            // Same parsing rule as in ChangePagingStyle: an unparseable date becomes a null
            // criterion.
            DateTime activeFromConv;
            if (DateTime.TryParse(activeFrom, out activeFromConv))
            {
                _resultListGoToPageActiveFrom = activeFromConv;
            }
            else
            {
                _resultListGoToPageActiveFrom = default(DateTime?);
            }
            DateTime activeUntilConv;
            if (DateTime.TryParse(activeUntil, out activeUntilConv))
            {
                _resultListGoToPageActiveUntil = activeUntilConv;
            }
            else
            {
                _resultListGoToPageActiveUntil = default(DateTime?);
            }
            _resultListGoToPageStatus = status;
            #endregion

            // Process the method bound variables assignments on the control's input if model storage is enabled.
            if (this.ModelStorageEnabled == true)
            {
                // As in ChangePagingStyle, with storage enabled the values are copied onto the
                // stored model before the context URL is refreshed.
                ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Model creation.
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                if (this._currentPerspective == null)
                    this._currentPerspective = perspective;
                this._currentInitAction = currentInitAction;

                // This is the one step that differs from ChangePagingStyle:
                // AvoidCallingInitTransaction is set before InitializeModel runs.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);

                // Initializes the CurrentPageName.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Bulk Action"));
            }

            // Execute the action.
            ActionResult result = new EmptyResult();
            // Credits are checked under this action's own key, so both actions can be granted or
            // charged separately.
            if (HasCreditsToPerformAction("PageRedirectionManagementBulkAction.ResultListGoToPage") == true)
            {
                // Process the method bound variables first so that the code in the
                // user defined partial method can use them.
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage") == true)
                {
                    // The Internal method produces the result, the after-action hook runs, and the
                    // credit is recorded only on success.
                    result = ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, 
                            this.ScreenCode + ".PageRedirectionManagementBulkAction.ResultListGoToPage", "PageRedirectionManagementBulkAction", "Community");
                }
                else
                {
                    // A failed hook adds its message; non-Ajax requests get the view re-rendered
                    // with the current model.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without credits a message is added, and only non-Ajax requests re-render the
                // view.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            // Returns the controller execution result.
            return result;
        }

        #endregion

        #region Abstract and Virtual Methods

        /// <summary>
        /// Builds a relative Cancel URL that mirrors the current search state. Perspective is
        /// always the first parameter and takes the '?', and each later parameter is appended only
        /// when its value is set.
        /// </summary>
        protected virtual string GetCancelHyperLink() {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Tendering/PageRedirectionManagementBulkAction/Cancel");
            stringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // The flag is never set to true, so every parameter after Perspective is joined with
            // '&'. For example, a perspective of Cancel with only Title "a b" set gives
            // "Tendering/PageRedirectionManagementBulkAction/Cancel?Perspective=Cancel&Title=a+b".
            bool lastURLParameterHasQuestionMark = false;
            // Criteria fields are read only after SearchCriteria.HasValue, so a model with no
            // search criteria produces none of these parameters.
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              // The free-text value is passed through HttpUtility.UrlEncode, so spaces and
              // reserved characters cannot break the query string.
              stringBuilder.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.AllWords2Search.Value));
              lastURLParameterHasQuestionMark = false;
            }
            // Top-level model values such as PageNumber need only their own HasValue check.
            if(this.Model.PageNumber.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              stringBuilder.AppendFormat("{0}={1}", "PageNumber", this.Model.PageNumber);
              lastURLParameterHasQuestionMark = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              stringBuilder.AppendFormat("{0}={1}", "StartIdx", this.Model.SearchCriteria.Value.StartIdx);
              lastURLParameterHasQuestionMark = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              stringBuilder.AppendFormat("{0}={1}", "EndIdx", this.Model.SearchCriteria.Value.EndIdx);
              lastURLParameterHasQuestionMark = false;
            }
            if(this.Model.CurrentPagingStyle.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              stringBuilder.AppendFormat("{0}={1}", "CurrentPagingStyle", this.Model.CurrentPagingStyle);
              lastURLParameterHasQuestionMark = false;
            }
            if(this.Model.DisplayAdvancedParams.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              stringBuilder.AppendFormat("{0}={1}", "DisplayAdvancedParams", this.Model.DisplayAdvancedParams);
              lastURLParameterHasQuestionMark = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              stringBuilder.AppendFormat("{0}={1}", "OrderParam", this.Model.SearchCriteria.Value.OrderParam);
              lastURLParameterHasQuestionMark = false;
            }
            if(this.Model.SearchExecuted.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              stringBuilder.AppendFormat("{0}={1}", "SearchExecuted", this.Model.SearchExecuted);
              lastURLParameterHasQuestionMark = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Id.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              stringBuilder.AppendFormat("{0}={1}", "Id", this.Model.SearchCriteria.Value.Id);
              lastURLParameterHasQuestionMark = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Title.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              // Title is the second and last value run through UrlEncode; every other parameter is
              // written with its default string form by AppendFormat.
              stringBuilder.AppendFormat("{0}={1}", "Title", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Title.Value));
              lastURLParameterHasQuestionMark = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ActiveFrom.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              // The date wrappers are written through AppendFormat, so their text takes the
              // default formatting for the value.
              stringBuilder.AppendFormat("{0}={1}", "ActiveFrom", this.Model.SearchCriteria.Value.ActiveFrom);
              lastURLParameterHasQuestionMark = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ActiveUntil.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              stringBuilder.AppendFormat("{0}={1}", "ActiveUntil", this.Model.SearchCriteria.Value.ActiveUntil);
              lastURLParameterHasQuestionMark = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Status.HasValue)
            {
              stringBuilder.Append(lastURLParameterHasQuestionMark ? '?' : '&');
              stringBuilder.AppendFormat("{0}={1}", "Status", this.Model.SearchCriteria.Value.Status);
              lastURLParameterHasQuestionMark = false;
            }
            // The URL stays relative, with no leading slash and no host.
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Chooses the link from the model's InitAction: Delete and Cancel each get their own
        /// builder, and a null model or any other init action gives null.
        /// </summary>
        protected override string GetHyperLink() {
            string result = default(string);
            if(null != this.Model) {
              if(this.Model.InitAction == PageRedirectionManagementBulkActionInitActionEnum.Delete) {
                result = this.GetDeleteHyperLink();
              }else if(this.Model.InitAction == PageRedirectionManagementBulkActionInitActionEnum.Cancel) {
                result = this.GetCancelHyperLink();
              }
            }
            return result;
        }

         /// <summary>
        /// Gets the corresponding page id from the current perspective
        /// </summary>
        protected override string GetPageId()
        {
            // With no model at all, this falls back to the id used for the
            // Tendering_PageRedirectionManagement_New perspective.
            string result = default(string);
            if (null != this.Model)
            {
                // Each perspective maps to a fixed id; a model whose perspective matches none of
                // the three returns null.
                if(this.Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Tendering_PageRedirectionManagement_New)
                {
                    result = "12005558";
                }
                else if(this.Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Delete)
                {
                    result = "12005567";
                }
                else if(this.Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Cancel)
                {
                    result = "12005576";
                }

            }
            else
            {
              result = "12005558";
            }
            return result;
        }

        /// <summary>
        /// Gets the corresponding page package id from the current perspective
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a null model here gives null rather than a default package.
            string result = default(string);
            if (null != this.Model)
            {
                if(this.Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Tendering_PageRedirectionManagement_New)
                {
                    // Each package id is the matching page id from GetPageId prefixed with
                    // "tendering.", so the two methods must be changed together.
                    result = "tendering.12005558";
                }
                else if(this.Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Delete)
                {
                    result = "tendering.12005567";
                }
                else if(this.Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Cancel)
                {
                    result = "tendering.12005576";
                }

            }
            // A perspective outside the three listed also returns null.
            return result;
        }

        #endregion
    }
}
