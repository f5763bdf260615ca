/*
 * Builds the query-string link and the page and package identifiers for the IPs bulk-action
 * screen, and exposes four MVC actions that share one flow. GetHyperLink picks a link from the
 * model's InitAction, and GetDeleteHyperLink writes the present search and paging values into it.
 * Each action that takes search arguments stores them in its own fields, then copies them onto
 * Model: straight away when model storage is enabled, or through the callback given to
 * InitializeModel when no Model exists yet. Every action then checks credits and runs the
 * before-meta, internal and after-meta steps in that order. A failed check adds a message and
 * renders the full view for non-Ajax requests only, while Ajax requests get an empty result.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.DataContracts;
using Fenlalio.CommonLibrary.Common.Reporting;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.Versioning;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Microsoft.VisualBasic;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>
    {
        #region Action GetHyperLink AdminIpsManagementBulkAction

        /// <summary>
        /// Builds the link for the Delete init action from the current Model, so Model must not be
        /// null here. Parameters come in a fixed order, and each one is written only when its value
        /// is present.
        /// </summary>
        protected virtual string GetDeleteHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            // The path has no leading slash and no host, so it is relative to whatever base the
            // caller resolves it against.
            sb.Append("Users/AdminIpsManagementBulkAction/Delete");
            // Values are written with their default string form; text values are URL-encoded so
            // a '&' or '=' in them does not change the query string.
            sb.AppendFormat("?{0}={1}", "Perspective", @Model.CurrentPerspective);
            // hasParam is never set to true, so every later parameter is preceded by '&'. This
            // fits the query string because the Perspective pair above has already written the
            // '?'.
            bool hasParam = false;
            // SearchCriteria is checked before its Value is read, so a Model without search
            // criteria skips the four criteria-based parameters instead of reading an absent
            // value.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(@Model.SearchCriteria.Value.AllWords2Search)));
                hasParam = false;
            }
            if (Model.PageNumber.HasValue) {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("PageNumber={0}", @Model.PageNumber);
                hasParam = false;
            }
            // StartIdx and EndIdx are written as plain numbers without encoding, since digits need
            // no escaping in a query string.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", @Model.SearchCriteria.Value.StartIdx);
                hasParam = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", @Model.SearchCriteria.Value.EndIdx);
                hasParam = false;
            }
            // Paging style, the advanced-parameters flag and SearchExecuted come from the Model
            // itself, not from SearchCriteria, so they are written even when no search criteria
            // exist.
            if (Model.CurrentPagingStyle.HasValue) {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", @Model.CurrentPagingStyle);
                hasParam = false;
            }
            if (Model.DisplayAdvancedParams.HasValue) {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", @Model.DisplayAdvancedParams);
                hasParam = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", @Model.SearchCriteria.Value.OrderParam);
                hasParam = false;
            }
            if (Model.SearchExecuted.HasValue) {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", @Model.SearchExecuted);
                hasParam = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.IP.HasValue) {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("IP={0}", HttpUtility.UrlEncode(Convert.ToString(@Model.SearchCriteria.Value.IP)));
                hasParam = false;
            }
            // Example: with perspective Delete, PageNumber 2 and nothing else present, the result
            // is "Users/AdminIpsManagementBulkAction/Delete?Perspective=Delete&PageNumber=2".
            return sb.ToString();
        }

        /// <summary>
        /// Returns null when Model is null or when InitAction is anything other than Delete; only
        /// the Delete case produces a link.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (Model != null) {
                switch(Model.InitAction)
                {
                    case AdminIpsManagementBulkActionInitActionEnum.Delete:
                        hyperLink = GetDeleteHyperLink();
                        break;
                    default:
                        break;
                }
            }
            return hyperLink;
        }

        #endregion

        #region Action ChangePagingStyle SubmitButton ChangePagingStyle SubmitButton

        /// <summary>
        /// Maps the current perspective to a page id. A null Model falls back to the Search page
        /// id, but a non-null Model whose perspective is neither Search nor Delete yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null) {

                if (Model.CurrentPerspective == AdminIpsManagementBulkActionPerspectiveEnum.Search) {
                    pageId = "12004559";
                }
                
                else if (Model.CurrentPerspective == AdminIpsManagementBulkActionPerspectiveEnum.Delete) {
                    pageId = "12004568";
                }
                
            } else {
                pageId = "12004559";
            }
            return pageId;
        }

        /// <summary>
        /// Mirrors GetPageId with a "users." prefix on each id. Unlike GetPageId, a null Model
        /// returns null here rather than the Search id.
        /// </summary>
        protected override string GetPackageId()
        {
            string pageId = null;
            if (Model != null) {
                
                if (Model.CurrentPerspective == AdminIpsManagementBulkActionPerspectiveEnum.Search) {
                    pageId = "users.12004559";
                }
                
                else if (Model.CurrentPerspective == AdminIpsManagementBulkActionPerspectiveEnum.Delete) {
                    pageId = "users.12004568";
                }
                
            }
            return pageId;
        }

        /// <summary>
        /// ChangePagingStyle Action for Controller AdminIpsManagementBulkActionController
        /// </summary>        
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(AdminIpsManagementBulkActionPerspectiveEnum? perspective,
                string allWords2Search, 
				int? pageNumber, 
				long? startIdx, 
				long? endIdx, 
				int? currentPagingStyle, 
				bool? displayAdvancedParams, 
				AdminIpsSearchOrderParamDataContract? orderParam, 
				bool? searchExecuted, 
				string iP) {
			// Arguments are kept in per-action fields because the binding step may run later,
			// inside the InitializeModel callback, after this method has left its parameters
			// behind.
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
            // With model storage enabled, the arguments are applied to the existing Model at once,
            // and the context URL is refreshed so it reflects the new values.
            if (ModelStorageEnabled) {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Only when storage is off and no Model exists is a Model created. The binding
            // callback lets the stored arguments be applied as part of that initialisation.
            if(!ModelStorageEnabled && Model==null)
            {
                if (!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                InitializeModel(false,
                    () => { ProcessChangePagingStyleBoundArguments(); }, null, null);
                // The page name is looked up by ScreenCode, with "AdminIps Bulk Action" passed
                // along as the label text, and it is set only on a newly created Model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdminIps Bulk Action"));
            }
            // Stays an EmptyResult for Ajax requests when the credit check or the before-meta step
            // fails, so those callers get no markup back.
            ActionResult actionResult = new EmptyResult();
            // The credit check key is "AdminIpsManagementBulkAction.ChangePagingStyle", without
            // the ScreenCode prefix that the credit recording below adds.
            if (HasCreditsToPerformAction("AdminIpsManagementBulkAction.ChangePagingStyle")) {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle")) { 
                
				
                // The after-meta step runs whether or not the internal action succeeded. Only the
                // credit recording below depends on IsActionSuccesful.
                actionResult = ChangePagingStyleInternal(); 
                ExecuteAfterActionMetaAction("ChangePagingStyle");
                if (IsActionSuccesful()) { 
                    // The recorded key is ScreenCode followed by the action path. For example,
                    // ScreenCode "S" gives "S.AdminIpsManagementBulkAction.ChangePagingStyle".
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdminIpsManagementBulkAction.ChangePagingStyle", "AdminIpsManagementBulkAction", "Community"); }
                } else {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // Full page requests get the view rebuilt with InitializeElements, so the
                    // failure message is shown on the page.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }            
            } else {
                // Insufficient credits skip both meta steps and the internal action entirely.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
            }
            return actionResult;
		}

        /// <summary>
        /// Automatically bounds controller action to the Model<BR/>
        /// Override in custom controller base class if necessary
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            
				// Every stored argument is copied, including nulls, so an argument missing from
				// the request overwrites the Model's value with null. Model and its SearchCriteria
				// must already exist before this runs.
				Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            				Model.PageNumber.Value = _changePagingStylePageNumber;
            				Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            				Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            				Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            				Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            				Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            				Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            				Model.SearchCriteria.Value.IP.Value = _changePagingStyleIP;
            }

		#endregion

		#region Action ResultListGoToPage GoToPageButton ResultListGoToPage GoToPageButton

        /// <summary>
        /// ResultListGoToPage Action for Controller AdminIpsManagementBulkActionController
        /// </summary>        
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(AdminIpsManagementBulkActionPerspectiveEnum? perspective,
                string allWords2Search, 
				int? pageNumber, 
				long? startIdx, 
				long? endIdx, 
				int? currentPagingStyle, 
				bool? displayAdvancedParams, 
				AdminIpsSearchOrderParamDataContract? orderParam, 
				bool? searchExecuted, 
				string iP) {
			// Follows the same flow as ChangePagingStyle, with its own set of stored fields.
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
            if (ModelStorageEnabled) {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }

            if(!ModelStorageEnabled && Model==null)
            {
                if (!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
				// This action alone sets AvoidCallingInitTransaction before InitializeModel, so
				// moving or dropping this line changes how the Model is initialised for page
				// navigation.
				AvoidCallingInitTransaction = true;
				InitializeModel(false,
                    () => { ProcessResultListGoToPageBoundArguments(); }, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdminIps Bulk Action"));
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AdminIpsManagementBulkAction.ResultListGoToPage")) {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage")) { 
                
				
                actionResult = ResultListGoToPageInternal(); 
                ExecuteAfterActionMetaAction("ResultListGoToPage");
                if (IsActionSuccesful()) { 
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdminIpsManagementBulkAction.ResultListGoToPage", "AdminIpsManagementBulkAction", "Community"); }
                } else {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }            
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
            }
            return actionResult;
		}

        /// <summary>
        /// Automatically bounds controller action to the Model<BR/>
        /// Override in custom controller base class if necessary
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            
				// Same copying rule as the paging-style binding: absent arguments become null
				// values on the Model.
				Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            				Model.PageNumber.Value = _resultListGoToPagePageNumber;
            				Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            				Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            				Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            				Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            				Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            				Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            				Model.SearchCriteria.Value.IP.Value = _resultListGoToPageIP;
            }

		#endregion

        #region Action ResetSearchAjax ResetButton ResetSearchAjax ResetButton

        /// <summary>
        /// ResetSearchAjax Action for Controller AdminIpsManagementBulkActionController
        /// </summary>        
  		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(AdminIpsManagementBulkActionPerspectiveEnum? perspective) {
			// Takes only the perspective and has no bound arguments, so there is no
			// storage-enabled binding step and no context URL update.
			this._currentPerspective = perspective;
            if(!ModelStorageEnabled && Model==null)
            {
                if (!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                // The binding callback is null because there are no arguments to apply to the new
                // Model.
                InitializeModel(false,
                    null, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdminIps Bulk Action"));
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AdminIpsManagementBulkAction.ResetSearchAjax")) {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax")) { 
                
				
                actionResult = ResetSearchAjaxInternal(); 
                ExecuteAfterActionMetaAction("ResetSearchAjax");
                if (IsActionSuccesful()) { 
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdminIpsManagementBulkAction.ResetSearchAjax", "AdminIpsManagementBulkAction", "Community"); }
                } else {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }            
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
            }
            return actionResult;
		}

		#endregion

		#region Action SaveSearchAjax SaveSearchAsButton SaveSearchAjax SaveSearchAsButton

        /// <summary>
        /// SaveSearchAjax Action for Controller AdminIpsManagementBulkActionController
        /// </summary>        
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(AdminIpsManagementBulkActionPerspectiveEnum? perspective,
                string popupModelKey, 
				string allWords2Search, 
				int? pageNumber, 
				long? startIdx, 
				long? endIdx, 
				int? currentPagingStyle, 
				bool? displayAdvancedParams, 
				AdminIpsSearchOrderParamDataContract? orderParam, 
				bool? searchExecuted, 
				string iP) {
			this._currentPerspective = perspective;
			// popupModelKey is stored together with the search values and is handed on with them
			// to this action's binding step.
			this._saveSearchAjaxPopupModelKey = popupModelKey;
			this._saveSearchAjaxAllWords2Search = allWords2Search;
			this._saveSearchAjaxPageNumber = pageNumber;
			this._saveSearchAjaxStartIdx = startIdx;
			this._saveSearchAjaxEndIdx = endIdx;
			this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._saveSearchAjaxOrderParam = orderParam;
			this._saveSearchAjaxSearchExecuted = searchExecuted;
			this._saveSearchAjaxIP = iP;
            // As in the other actions, binding happens here only when storage is enabled;
            // otherwise it runs through the InitializeModel callback below.
            if (ModelStorageEnabled) {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if(!ModelStorageEnabled && Model==null)
            {
                if (!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                InitializeModel(false,
                    () => { ProcessSaveSearchAjaxBoundArguments(); }, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdminIps Bulk Action"));
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AdminIpsManagementBulkAction.SaveSearchAjax")) {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax")) { 
                
				
                // The credit check and the credit recording for this action use the key
                // "SaveSearchAjax", following the same pattern as the other actions.
                actionResult = SaveSearchAjaxInternal(); 
                ExecuteAfterActionMetaAction("SaveSearchAjax");
                if (IsActionSuccesful()) { 
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdminIpsManagementBulkAction.SaveSearchAjax", "AdminIpsManagementBulkAction", "Community"); }
                } else {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }            
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
            }
            // Returns either the internal action's result, a full view after a failed check, or an
            // EmptyResult for an Ajax request after a failed check.
            return actionResult;
		}

		#endregion
    }
}
