/*
 * Builds the return link, page identifiers and the ChangePagingStyle action for the certificate
 * request management screen. ChangePagingStyle stores its request arguments in controller fields
 * and parses the two date strings. ProcessChangePagingStyleBoundArguments then copies those fields
 * into the model's search criteria and paging values. It does so right away when model storage is
 * enabled, or through InitializeModel when storage is off and no model exists yet. The action body
 * runs only if the credit and before-action checks pass, and GetHyperLink later turns the same
 * model values back into an Index query string.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models.Paging;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlExtensions;
    

using Fenlalio.CommonLibrary.Common.Enums;

using AlneDex.CommonBusiness.Mvc.Helpers;

using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Users.Models;

using AlneDex.Common.Services.Contracts;
    

using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Generated MVC controller basis
    /// </summary>
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
    {
        #region Overrides

        /// <summary>
        /// Rebuilds the Index URL from the current model so the screen can be reopened with the
        /// same perspective, search criteria and paging state. Each optional value is written only
        /// when its wrapper reports HasValue, and the pairs always come out in the fixed order
        /// below.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
             StringBuilder results = new StringBuilder();
            results.Append("Users/CertificateRequestManagement/Index");
            // The query string always starts with the Perspective pair, so every later pair must
            // be joined with '&' rather than '?'.
            results.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
    // first is false from the start and is set to false after each pair, so every ternary below
    // yields '&', which matches the query already opened by Perspective.
    bool first = false;
            // Search fields live inside SearchCriteria, so both the outer wrapper and the inner
            // field must report HasValue before the pair is written.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                results.Append(first ? '?' : '&');
                // Values are written with their default string form; free-text values are URL-encoded.
                results.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                first = false;
    
            }
            // Paging and display values sit directly on the model and need only their own HasValue
            // check.
            if (Model.PageNumber.HasValue)
            {
                results.Append(first ? '?' : '&');
                results.AppendFormat("PageNumber={0}", Model.PageNumber);
                first = false;
    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                results.Append(first ? '?' : '&');
                results.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                first = false;
    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                results.Append(first ? '?' : '&');
                results.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                first = false;
    
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                results.Append(first ? '?' : '&');
                results.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                first = false;
    
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                results.Append(first ? '?' : '&');
                results.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                first = false;
    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                results.Append(first ? '?' : '&');
                results.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                first = false;
    
            }
            if (Model.SearchExecuted.HasValue)
            {
                results.Append(first ? '?' : '&');
                results.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                first = false;
    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                results.Append(first ? '?' : '&');
                // Name is URL-encoded like AllWords2Search.
                results.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
                first = false;
    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Usercode.HasValue)
            {
                results.Append(first ? '?' : '&');
                // Usercode is also free text and is encoded the same way.
                results.AppendFormat("Usercode={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Usercode)));
                first = false;
    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RequestState.HasValue)
            {
                results.Append(first ? '?' : '&');
                // RequestState, like OrderParam, is written through its default string form
                // without encoding.
                results.AppendFormat("RequestState={0}", Model.SearchCriteria.Value.RequestState);
                first = false;
    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DateFrom.HasValue)
            {
                results.Append(first ? '?' : '&');
                // DateFrom and DateTo are appended through AppendFormat's default formatting of
                // the wrapper, not through UrlEncode.
                results.AppendFormat("DateFrom={0}", Model.SearchCriteria.Value.DateFrom);
                first = false;
    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DateTo.HasValue)
            {
                results.Append(first ? '?' : '&');
                results.AppendFormat("DateTo={0}", Model.SearchCriteria.Value.DateTo);
                first = false;
    
            }
            // For example, if the only optional value set is a page number of 3, the result is the
            // Index path, the Perspective pair, and then one "&PageNumber=" pair carrying that
            // page value.
            return results.ToString();
        }
        /// <summary>
        /// Only an Index InitAction produces a link. A null Model or any other InitAction returns
        /// null.
        /// </summary>
        protected override string GetHyperLink()
        {
    
            string result = null;
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case CertificateRequestManagementInitActionEnum.Index:
                    result = GetIndexHyperLink();
                        break;
    
                    default:
                        break;
                }
    
            }
            return result;
        }
        /// <summary>
        /// Always reports this controller as an MVC management screen.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            return true;
        }
        
        /// <summary>
        /// Maps the current perspective to a fixed page identifier string. A perspective not listed
        /// here leaves the result null.
        /// </summary>
        protected override string GetPageId()
        {
         string results = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                        case CertificateRequestManagementPerspectiveEnum.Default:
                            results = "12004577";
                            break;
                        case CertificateRequestManagementPerspectiveEnum.LastModified:
                            results = "12004586";
                            break;
                        case CertificateRequestManagementPerspectiveEnum.All:
                            results = "12004595";
                            break;
                        case CertificateRequestManagementPerspectiveEnum.Accepted:
                            results = "12004601";
                            break;
                        case CertificateRequestManagementPerspectiveEnum.Downloaded:
                            results = "12004610";
                            break;
                        case CertificateRequestManagementPerspectiveEnum.Pending:
                            results = "12004629";
                            break;
                        case CertificateRequestManagementPerspectiveEnum.Rejected:
                            results = "12004638";
                            break;
                        case CertificateRequestManagementPerspectiveEnum.Revoked:
                            results = "12004647";
                            break;
                }
    
            }
            else{
                results = "12004577";
            }
            return results;
        }
        /// <summary>
        /// Uses the same per-perspective mapping as GetPageId, with each identifier prefixed by
        /// "users.". Unlike GetPageId, a null Model or an unlisted perspective returns null here.
        /// </summary>
        protected override string GetPackageId()
        {
         string results = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case CertificateRequestManagementPerspectiveEnum.Default:
                        results = "users.12004577";
                        break;
                    case CertificateRequestManagementPerspectiveEnum.LastModified:
                        results = "users.12004586";
                        break;
                    case CertificateRequestManagementPerspectiveEnum.All:
                        results = "users.12004595";
                        break;
                    case CertificateRequestManagementPerspectiveEnum.Accepted:
                        results = "users.12004601";
                        break;
                    case CertificateRequestManagementPerspectiveEnum.Downloaded:
                        results = "users.12004610";
                        break;
                    case CertificateRequestManagementPerspectiveEnum.Pending:
                        results = "users.12004629";
                        break;
                    case CertificateRequestManagementPerspectiveEnum.Rejected:
                        results = "users.12004638";
                        break;
                    case CertificateRequestManagementPerspectiveEnum.Revoked:
                        results = "users.12004647";
                        break;
                }
    
            }
            return results;
        }
        #endregion Overrides

        #region Action Handlers
        
        /// <summary>
        /// Accepts both GET and POST. Every search and paging value arrives as a separate, nullable
        /// argument, and each is copied into a field before any model work starts.
        /// ProcessChangePagingStyleBoundArguments reads only those fields, so the assignments must
        /// come first.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(CertificateRequestManagementPerspectiveEnum? perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, string name, string usercode, AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract? requestState, string dateFrom, string dateTo)
        {
        // The perspective is stored separately from the other values because it selects the
        // identifiers in GetPageId and GetPackageId rather than a search field.
        _currentPerspective = perspective;
        _changePagingStyleAllWords2Search = allWords2Search;
        _changePagingStylePageNumber = pageNumber;
        _changePagingStyleStartIdx = startIdx;
        _changePagingStyleEndIdx = endIdx;
        _changePagingStyleCurrentPagingStyle = currentPagingStyle;
        _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
        _changePagingStyleOrderParam = orderParam;
        _changePagingStyleSearchExecuted = searchExecuted;
        _changePagingStyleName = name;
        _changePagingStyleUsercode = usercode;
        _changePagingStyleRequestState = requestState;
            // The dates arrive as strings and are parsed here. A null, empty or unparsable string
            // leaves the field null instead of failing the request.
            _changePagingStyleDateFrom = default(DateTime?);
            DateTime dateFromParsedDateTime;
            if (DateTime.TryParse(dateFrom, out dateFromParsedDateTime))
            {
                _changePagingStyleDateFrom = dateFromParsedDateTime;
            }
        
            _changePagingStyleDateTo = default(DateTime?);
            DateTime dateToParsedDateTime;
            if (DateTime.TryParse(dateTo, out dateToParsedDateTime))
            {
                _changePagingStyleDateTo = dateToParsedDateTime;
            }
        
            // With model storage enabled, the stored arguments overwrite the model's values at
            // once, and the context URL is updated afterwards so it reflects the new state.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // Without storage and with no model yet, a model has to be built first.
            // ProcessChangePagingStyleBoundArguments is handed to InitializeModel because its
            // writes dereference Model.
            if (!ModelStorageEnabled && Model == null) 
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective= perspective;
                }
                InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                // The page name comes from the screen label lookup, with "Certificate Requests"
                // passed alongside the screen code.
                Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue( ScreenCode, "Certificate Requests" ));
            }
            // EmptyResult is returned whenever no later branch sets a view or action result, for
            // example when an Ajax request fails a check.
            var result = (ActionResult)new EmptyResult();
            // The action body runs only when credits allow it.
            if (HasCreditsToPerformAction("CertificateRequestManagement.ChangePagingStyle"))
            {
                 // A failed before-action check skips both the internal action and the
                 // after-action step.
                 if (ExecuteBeforeActionMetaAction("ChangePagingStyle") ){
                    result = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // Credits are charged through CreditViewAction only after a successful action,
                    // keyed by the screen code plus the action name.
                    if( IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CertificateRequestManagement.ChangePagingStyle", "CertificateRequestManagement", "Community");
                    }
                }
                else{
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // Non-Ajax callers get the current view re-rendered with the failure message.
                    // Ajax callers get only the EmptyResult.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else{
                // With insufficient credits, the same message-and-view handling applies as for a
                // failed before-action check.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
            
        }
        #endregion Action Handlers

        #region Bound Arguments Processors
        
        /// <summary>
        /// The parameterless overload calls the full action with the Default perspective and every
        /// other argument null. When the stored arguments are then applied, they clear the model's
        /// search and paging values.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(perspective: AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementPerspectiveEnum.Default, allWords2Search: null, pageNumber: default(System.Nullable<int>), startIdx: default(System.Nullable<long>), endIdx: default(System.Nullable<long>), currentPagingStyle: default(System.Nullable<int>), displayAdvancedParams: default(System.Nullable<bool>), orderParam: default(System.Nullable<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract>), searchExecuted: default(System.Nullable<bool>), name: null, usercode: null, requestState: default(System.Nullable<AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract>), dateFrom: null, dateTo: null);
        }
    
        /// <summary>
        /// Overwrites each listed model value, including with null, so an argument missing from the
        /// request clears any earlier value. It expects Model and Model.SearchCriteria.Value to be
        /// non-null.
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
            Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            Model.SearchCriteria.Value.Usercode.Value = _changePagingStyleUsercode;
            Model.SearchCriteria.Value.RequestState.Value = _changePagingStyleRequestState;
            Model.SearchCriteria.Value.DateFrom.Value = _changePagingStyleDateFrom;
            Model.SearchCriteria.Value.DateTo.Value = _changePagingStyleDateTo;
        }
        #endregion Bound Arguments Processors
    }
}
