/*
 * Handles the GET request that opens the certificate request bulk-action screen in its
 * revoke-certificates mode, and supplies the link, page id and package id that the base controller
 * asks for. RevokeCertificates parses the two date strings and copies every query argument into
 * per-action fields. It then builds or fills the model and runs the action behind a credit check
 * and the before/after meta actions. ProcessRevokeCertificatesBoundArguments moves those fields
 * into the model's search criteria, so the fields must be set before it runs.
 * GetRevokeCertificatesHyperLink reverses that mapping, and GetHyperLink picks it when the model's
 * init action is RevokeCertificates.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Text;
    using System.Net.Configuration;
    using System.Web.Configuration;
    using System.Web.SessionState;
    using System.Web.Mvc;
    using System.Security.Permissions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Controls=Fenlalio.CommonLibrary.MvcLib.Controls;
    using Expressions=Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Helpers=Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Utilities=Fenlalio.CommonLibrary.MvcLib.Utilities;
    using System.Linq;
    using System.Web;
    using Validations=Fenlalio.CommonLibrary.Common.Validations;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;

    using Fenlalio.CommonLibrary.MvcBase.Binders;

    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel>
    {
        #region RevokeCertificates

        /// <summary>
        /// Every argument is nullable or a string, so a parameter missing from the query binds to
        /// null instead of failing the request; the two dates arrive as raw strings and are parsed
        /// below.
        /// </summary>
        [HttpGet]
        public ActionResult RevokeCertificates(AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String name, System.String usercode, AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract? requestState, string dateFrom, string dateTo)
        {
            DateTime tmp_pf_dateFrom;
            // TryParse reads the text in the server's current culture and returns false for null,
            // empty or unreadable text, so a bad date clears the filter instead of raising an
            // error; for example, a missing dateFrom leaves _revokeCertificatesDateFrom null.
            bool dateFromArgFound = DateTime.TryParse(dateFrom, out tmp_pf_dateFrom);
            if (dateFromArgFound)
            {
                _revokeCertificatesDateFrom = tmp_pf_dateFrom;
            }
            else {
                _revokeCertificatesDateFrom = null;
            }
            DateTime tmp_pf_dateTo;
            // Parsed independently of dateFrom, so either bound of the date range can be set
            // alone.
            bool dateToArgFound = DateTime.TryParse(dateTo, out tmp_pf_dateTo);
            if (dateToArgFound)
            {
                _revokeCertificatesDateTo = tmp_pf_dateTo;
            }
            else {
                _revokeCertificatesDateTo = null;
            }
            // These fields hold the request's values until ProcessRevokeCertificatesBoundArguments
            // copies them into the model; both model paths below call it, so they must be assigned
            // before either path runs.
            _currentPerspective = perspective;
            _revokeCertificatesAllWords2Search = allWords2Search;
            _revokeCertificatesPageNumber = pageNumber;
            _revokeCertificatesStartIdx = startIdx;
            _revokeCertificatesEndIdx = endIdx;
            _revokeCertificatesCurrentPagingStyle = currentPagingStyle;
            _revokeCertificatesDisplayAdvancedParams = displayAdvancedParams;
            _revokeCertificatesOrderParam = orderParam;
            _revokeCertificatesSearchExecuted = searchExecuted;
            _revokeCertificatesName = name;
            _revokeCertificatesUsercode = usercode;
            _revokeCertificatesRequestState = requestState;
            // With model storage enabled, a new model is built on every request, replacing any
            // existing one, and the steps run in a fixed order: hooks around construction,
            // attribute setup, bound arguments, default values, then the context URL.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective falls back to RevokeCertificates only in the constructor
                // argument; on this path _currentPerspective itself stays null.
                Model = new AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel(AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionInitActionEnum.RevokeCertificates, (AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum?)(_currentPerspective.HasValue ? _currentPerspective : AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates));
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Introduce bound arguments in model
                ProcessRevokeCertificatesBoundArguments();
                SetModelDefaultValues();
                // Runs last, after the model already carries the request's arguments and defaults.
                UpdateCurrentContextUrl();
            }
            // Perform model default initializations only if the model is not already created            
            if (!ModelStorageEnabled && this.Model == null)
            {
                // create a model, which mimics the generated model
                if (_currentPerspective == null)
                {
                    // Use default represented perspective
                    _currentPerspective = AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates;
                }
                // Without storage this branch runs only while no model exists; unlike the storage
                // path it writes the default perspective back into _currentPerspective, fixes the
                // init action to RevokeCertificates and passes the argument binder to
                // InitializeModel as a callback.
                _currentInitAction = AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionInitActionEnum.RevokeCertificates;
                // fill bound arguments in model
                this.InitializeModel(true, ProcessRevokeCertificatesBoundArguments);
                // complete model
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Authentication Certificate Request Bulk Action"));
            }
            // Fallback result, returned unchanged when the action is refused on an AJAX request,
            // so an AJAX caller then gets an empty body rather than the full view.
            ActionResult executionResult = new EmptyResult();

            // The credit check uses the key
            // "CertificateRequestManagementBulkAction.RevokeCertificates"; when it fails, neither
            // the meta actions nor the action body run.
            if (HasCreditsToPerformAction("CertificateRequestManagementBulkAction.RevokeCertificates")) {
                // The before meta action can veto the request; RevokeCertificatesInternal runs
                // only when it returns true, and its result replaces the empty fallback.
                if (ExecuteBeforeActionMetaAction("RevokeCertificates"))                {
                    executionResult = RevokeCertificatesInternal();
                    // Runs whenever the internal action ran, whether or not that action succeeded.
                    ExecuteAfterActionMetaAction("RevokeCertificates");

                    if (IsActionSuccesful()) {
                        // Called only after a successful action, and with a key that is prefixed
                        // by ScreenCode, so it differs from the key checked above; with ScreenCode
                        // "S" it becomes
                        // "S.CertificateRequestManagementBulkAction.RevokeCertificates".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, String.Concat(this.ScreenCode, ".CertificateRequestManagementBulkAction.RevokeCertificates"), "CertificateRequestManagementBulkAction", "Community");
                    }
                } else {
                    // For a normal request the elements are initialised and the screen is rendered
                    // again with the current model, so the failure message can be shown on it.
                    AddExecuteBeforeActionFailedMessage("RevokeCertificates");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                                // Same handling as a vetoed action: the message is queued, and
                                // only non-AJAX requests get the view re-rendered.
                                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            // Holds the internal action's result, the re-rendered view or the empty fallback,
            // depending on the branch taken.
            return executionResult;
        }

        /// <summary>
        /// Writes every stored field into the model, nulls included, so an argument absent from the
        /// request clears any value the model already had; it reads Model.SearchCriteria.Value
        /// without a HasValue check, so a model with criteria must exist before it is called.
        /// </summary>
        protected virtual void ProcessRevokeCertificatesBoundArguments()
        {   
            Model.SearchCriteria.Value.AllWords2Search.Value = _revokeCertificatesAllWords2Search;                
            Model.PageNumber.Value = _revokeCertificatesPageNumber;    
            Model.SearchCriteria.Value.StartIdx.Value = _revokeCertificatesStartIdx;    
            Model.SearchCriteria.Value.EndIdx.Value = _revokeCertificatesEndIdx;    
            Model.CurrentPagingStyle.Value = _revokeCertificatesCurrentPagingStyle;    
            Model.DisplayAdvancedParams.Value = _revokeCertificatesDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _revokeCertificatesOrderParam;    
            Model.SearchExecuted.Value = _revokeCertificatesSearchExecuted;    
            Model.SearchCriteria.Value.Name.Value = _revokeCertificatesName;                
            Model.SearchCriteria.Value.Usercode.Value = _revokeCertificatesUsercode;                
            Model.SearchCriteria.Value.RequestState.Value = _revokeCertificatesRequestState;    
            Model.SearchCriteria.Value.DateFrom.Value = _revokeCertificatesDateFrom;    
            Model.SearchCriteria.Value.DateTo.Value = _revokeCertificatesDateTo;    
        }

        
        /// <summary>
        /// Builds a relative link that reopens this screen with the current filters and paging.
        /// Perspective is always written first and opens the query with '?', so every later
        /// parameter is joined with '&amp;'. Values are formatted with their default ToString; the
        /// text filters are URL-encoded. Dates therefore appear in the server culture's format, which the
        /// TryParse calls above read back on the same server.
        /// </summary>
        protected virtual string GetRevokeCertificatesHyperLink()
        {
            StringBuilder callBackUrlBuilder = new StringBuilder();
            callBackUrlBuilder.Append("Users/CertificateRequestManagementBulkAction/RevokeCertificates");
            // Perspective is written on every call, so the link always carries a query string even
            // when no filter is set.
            callBackUrlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            var requiresQuestionMark = false;
            // Text filters are taken from .Value and URL-encoded; for example, perspective
            // RevokeCertificates with keywords "a b" gives
            // "...RevokeCertificates?Perspective=RevokeCertificates&AllWords2Search=a+b".
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
                requiresQuestionMark = false;
            }
            // Here and in the other non-text parameters the wrapper object itself is passed to
            // AppendFormat rather than its .Value, so the written text is whatever that wrapper's
            // ToString returns.
            if (Model.PageNumber.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
                requiresQuestionMark = false;
            }
            // Each criteria field is also guarded by SearchCriteria.HasValue, so a model without
            // criteria simply omits these parameters.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                requiresQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                requiresQuestionMark = false;
            }
            if (Model.CurrentPagingStyle.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                requiresQuestionMark = false;
            }
            if (Model.DisplayAdvancedParams.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                requiresQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                requiresQuestionMark = false;
            }
            if (Model.SearchExecuted.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                requiresQuestionMark = false;
            }
            // Name is URL-encoded like the keyword filter, so characters such as '&' or '=' in it
            // cannot split the query.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.Value));
                requiresQuestionMark = false;
            }
            // Usercode is encoded the same way for the same reason.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Usercode.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("Usercode={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Usercode.Value));
                requiresQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RequestState.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("RequestState={0}", Model.SearchCriteria.Value.RequestState);
                requiresQuestionMark = false;
            }
            // Only a date that TryParse accepted reaches the model, so a date dropped as
            // unreadable is also left out of the link.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DateFrom.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("DateFrom={0}", Model.SearchCriteria.Value.DateFrom);
                requiresQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DateTo.HasValue) {
                callBackUrlBuilder.Append(requiresQuestionMark ? '?' : '&');
                callBackUrlBuilder.AppendFormat("DateTo={0}", Model.SearchCriteria.Value.DateTo);
                requiresQuestionMark = false;
            }
            // The path has no leading slash, so the link is relative to whatever base the caller
            // resolves it against.
            return callBackUrlBuilder.ToString();
        }
        #endregion

        #region Related view getter

		/// <summary>
		/// Chooses the link builder that matches the model's init action; it returns null when
		/// there is no model or when the init action matches none of the three builders.
		/// </summary>
		protected override string GetHyperLink() {
            string viewPath = null;
			if (Model != null) {
            	if (Model.InitAction == AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionInitActionEnum.AcceptCertificateRequests) {
                	viewPath = GetAcceptCertificateRequestsHyperLink();
            	}
            	else if (Model.InitAction == AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionInitActionEnum.RejectCertificateRequests) {
                	viewPath = GetRejectCertificateRequestsHyperLink();
            	}
            	else if (Model.InitAction == AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionInitActionEnum.RevokeCertificates) {
                	viewPath = GetRevokeCertificatesHyperLink();
            	}
            }
            return viewPath;
        }
		
		/// <summary>
		/// Maps the current perspective to a page id. The enum's zero value is tested first, so a
		/// named perspective that happens to equal zero gets the first id. With no model the same
		/// first id is returned, and a perspective matching no branch yields null.
		/// </summary>
		protected override string GetPageId() 
		{
			string pageId = null;
            if (Model != null) {
				// Compared against default(...) rather than a named member, so this branch catches
				// whatever perspective has the zero value.
				if (Model.CurrentPerspective == default(AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum)) {
                	pageId = "12005062";
            	}
            	else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests) {
                	pageId = "12005071";
            	}
            	else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests) {
                	pageId = "12005080";
            	}
            	else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates) {
                	pageId = "12005099";
            	}
            }		    
			else {
               	pageId = "12005062";
            }
		    return pageId;
		}	
		
		/// <summary>
		/// Uses the same perspective mapping as GetPageId with a "users." prefix on each id, but
		/// with no model it returns null instead of a fallback id.
		/// </summary>
		protected override string GetPackageId() 
		{
			string packageId = null;
            if (Model != null) {
				// As in GetPageId, the zero-valued perspective is checked before the named ones.
				if (Model.CurrentPerspective == default(AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum)) {
                	packageId = "users.12005062";
            	}
            	else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests) {
                	packageId = "users.12005071";
            	}
            	else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests) {
                	packageId = "users.12005080";
            	}
            	else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates) {
                	packageId = "users.12005099";
            	}
            }		    
            // Null when there is no model or the perspective matches none of the four branches.
            return packageId;
        }			
        #endregion    
    }        
}
