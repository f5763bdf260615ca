/*
 * Handles the GET request that opens the bulk "reject certificate requests" screen and can rebuild
 * that request as a link. The action copies the query values into controller fields, builds or
 * initializes the model, then applies those fields to it through
 * ProcessRejectCertificateRequestsBoundArguments. Before the internal action runs, it checks
 * credits and a before-action hook, and it charges credits only after a successful run.
 * GetRejectCertificateRequestsHyperLink reads the model's current values back out into a relative
 * URL with the same parameter names.
 */
using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel>
    {
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RejectCertificateRequests(CertificateRequestManagementBulkActionPerspectiveEnum? perspective, CertificateRequestManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string usercode, AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract? requestState, string dateFrom, string dateTo)
        {
            // The fields are filled here and read back later by
            // ProcessRejectCertificateRequestsBoundArguments, which either initialization path
            // below calls after the model exists.
            this._currentPerspective = perspective;
            this._rejectCertificateRequestsAllWords2Search = allWords2Search;
            this._rejectCertificateRequestsPageNumber = pageNumber;
            this._rejectCertificateRequestsStartIdx = startIdx;
            this._rejectCertificateRequestsEndIdx = endIdx;
            this._rejectCertificateRequestsCurrentPagingStyle = currentPagingStyle;
            this._rejectCertificateRequestsDisplayAdvancedParams = displayAdvancedParams;
            this._rejectCertificateRequestsOrderParam = orderParam;
            this._rejectCertificateRequestsSearchExecuted = searchExecuted;
            this._rejectCertificateRequestsName = name;
            this._rejectCertificateRequestsUsercode = usercode;
            this._rejectCertificateRequestsRequestState = requestState;
            // DateTime.TryParse returns false for null, empty or unparseable text, so a missing or
            // bad date such as "31-31-2020" becomes null instead of raising an error. Parsing
            // follows the current culture.
            if ((DateTime.TryParse(dateFrom, out DateTime TempParsedValue_dateFrom))) { this._rejectCertificateRequestsDateFrom = TempParsedValue_dateFrom; } else { this._rejectCertificateRequestsDateFrom = null; };
            if ((DateTime.TryParse(dateTo, out DateTime TempParsedValue_dateTo))) { this._rejectCertificateRequestsDateTo = TempParsedValue_dateTo; } else { this._rejectCertificateRequestsDateTo = null; };
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null perspective falls back to RejectCertificateRequests, while the init
                // action is always RejectCertificateRequests.
                this.Model = new CertificateRequestManagementBulkActionModel(CertificateRequestManagementBulkActionInitActionEnum.RejectCertificateRequests, ((this._currentPerspective) ?? (CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests)));
                this.AfterModelInstanciation();
                // Bound arguments are applied after attribute initialization and before defaults
                // are set.
                this.InitializeModelAttributes();
                this.ProcessRejectCertificateRequestsBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // This path runs only when model storage is off and no model exists yet.
            if ((ModelStorageEnabled == false & base.Model == null))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests;
                }
                this._currentInitAction = CertificateRequestManagementBulkActionInitActionEnum.RejectCertificateRequests;
                // Argument binding is passed as a callback, so the base initialization decides
                // when the query values are written onto the model.
                base.InitializeModel(true, (Action)(() => ProcessRejectCertificateRequestsBoundArguments()));
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Authentication Certificate Request Bulk Action"));
            }
            // An AJAX request that fails the credit or before-action check gets this empty result.
            // A normal request gets the view re-rendered with the added message.
            ActionResult returnView = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix, but the charge below
            // prefixes it. For example, ScreenCode "S" charges
            // "S.CertificateRequestManagementBulkAction.RejectCertificateRequests".
            if (this.HasCreditsToPerformAction("CertificateRequestManagementBulkAction.RejectCertificateRequests"))
            {
                if (this.ExecuteBeforeActionMetaAction("RejectCertificateRequests"))
                {
                    returnView = this.RejectCertificateRequestsInternal();
                    // The after-action hook runs whether or not the internal action succeeded.
                    // Only the credit charge depends on success.
                    this.ExecuteAfterActionMetaAction("RejectCertificateRequests");

                    // Credits are consumed only after a successful run, so a failed rejection is
                    // not billed.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CertificateRequestManagementBulkAction.RejectCertificateRequests", "CertificateRequestManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RejectCertificateRequests");

                    if ((Request.IsAjaxRequest() == false))
                    {
                        // Elements are initialized before the view is built so that the
                        // re-rendered form has what it needs to display.
                        this.InitializeElements();
                        returnView = View(this.ViewName, base.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    returnView = View(this.ViewName, base.Model);
                }
            }
            return returnView;
        }

        /// <summary>
        /// Copies the captured query values onto the model, overwriting whatever was there,
        /// including nulls. It reads SearchCriteria.Value directly, so the search criteria must
        /// already be present when this runs. Because it is virtual, a subclass can change how
        /// arguments are bound.
        /// </summary>
        protected virtual void ProcessRejectCertificateRequestsBoundArguments()
        {
            base.Model.SearchCriteria.Value.AllWords2Search.Value = this._rejectCertificateRequestsAllWords2Search;
            base.Model.PageNumber.Value = this._rejectCertificateRequestsPageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = this._rejectCertificateRequestsStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = this._rejectCertificateRequestsEndIdx;
            base.Model.CurrentPagingStyle.Value = this._rejectCertificateRequestsCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = this._rejectCertificateRequestsDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = this._rejectCertificateRequestsOrderParam;
            base.Model.SearchExecuted.Value = this._rejectCertificateRequestsSearchExecuted;
            base.Model.SearchCriteria.Value.Name.Value = this._rejectCertificateRequestsName;
            base.Model.SearchCriteria.Value.Usercode.Value = this._rejectCertificateRequestsUsercode;
            base.Model.SearchCriteria.Value.RequestState.Value = this._rejectCertificateRequestsRequestState;
            // The dates were already reduced to DateTime? when the action read them, so
            // unparseable input arrives here as null.
            base.Model.SearchCriteria.Value.DateFrom.Value = this._rejectCertificateRequestsDateFrom;
            base.Model.SearchCriteria.Value.DateTo.Value = this._rejectCertificateRequestsDateTo;
        }

        /// <summary>
        /// Builds a relative URL that reproduces the screen state. Perspective always comes first
        /// after '?', and every other parameter is added only if its wrapper has a value, in a
        /// fixed order. Because firstParamAdded is never set to true, each later parameter is
        /// joined with '&amp;'. For example, Name "a b" alone gives
        /// "...RejectCertificateRequests?Perspective=X&amp;Name=a+b".
        /// </summary>
        protected virtual string GetRejectCertificateRequestsHyperLink()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Users/CertificateRequestManagementBulkAction/RejectCertificateRequests");
            sb.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);

            bool firstParamAdded = false;
            // SearchCriteria is checked first because the search fields live inside it, and
            // reading .Value without a value present would not give those fields.
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.AllWords2Search.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                // Free-text fields go through HttpUtility.UrlEncode, so spaces become '+' and '&'
                // becomes "%26". Without this, such characters would split the query string.
                sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(base.Model.SearchCriteria.Value.AllWords2Search.Value));
                firstParamAdded = false;
            }
            if ((base.Model.PageNumber.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                // Non-text values are written with AppendFormat without URL encoding, so they are
                // formatted through their wrapper's own string form.
                sb.AppendFormat("PageNumber={0}", base.Model.PageNumber);
                firstParamAdded = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.StartIdx.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                sb.AppendFormat("StartIdx={0}", base.Model.SearchCriteria.Value.StartIdx);
                firstParamAdded = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.EndIdx.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                sb.AppendFormat("EndIdx={0}", base.Model.SearchCriteria.Value.EndIdx);
                firstParamAdded = false;
            }
            if ((base.Model.CurrentPagingStyle.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                sb.AppendFormat("CurrentPagingStyle={0}", base.Model.CurrentPagingStyle);
                firstParamAdded = false;
            }
            if ((base.Model.DisplayAdvancedParams.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                sb.AppendFormat("DisplayAdvancedParams={0}", base.Model.DisplayAdvancedParams);
                firstParamAdded = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                sb.AppendFormat("OrderParam={0}", base.Model.SearchCriteria.Value.OrderParam);
                firstParamAdded = false;
            }
            if ((base.Model.SearchExecuted.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                sb.AppendFormat("SearchExecuted={0}", base.Model.SearchExecuted);
                firstParamAdded = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.Name.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                sb.AppendFormat("Name={0}", HttpUtility.UrlEncode(base.Model.SearchCriteria.Value.Name.Value));
                firstParamAdded = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.Usercode.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                sb.AppendFormat("Usercode={0}", HttpUtility.UrlEncode(base.Model.SearchCriteria.Value.Usercode.Value));
                firstParamAdded = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.RequestState.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                sb.AppendFormat("RequestState={0}", base.Model.SearchCriteria.Value.RequestState);
                firstParamAdded = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.DateFrom.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                // Dates are also appended without encoding, so characters such as spaces or '/' in
                // their formatted text reach the URL as they are.
                sb.AppendFormat("DateFrom={0}", base.Model.SearchCriteria.Value.DateFrom);
                firstParamAdded = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.DateTo.HasValue))
            {
                sb.Append((firstParamAdded ? '?' : '&'));
                sb.AppendFormat("DateTo={0}", base.Model.SearchCriteria.Value.DateTo);
                firstParamAdded = false;
            }

            // The result has no leading slash, so the caller decides what base path it is resolved
            // against.
            return sb.ToString();
        }
    }
}
