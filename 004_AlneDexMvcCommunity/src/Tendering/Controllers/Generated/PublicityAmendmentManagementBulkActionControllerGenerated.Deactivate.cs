/*
 * Handles the Deactivate and Delete bulk actions for publicity amendments and builds a link that
 * reopens Deactivate with the current search state. Each action stores its bound query values in
 * controller fields and then creates or initializes the model. It copies those values into the
 * model through a Process…BoundArguments callback. It then checks credits and runs the
 * before-action hook, delegates to an Internal method, runs the after-action hook and charges
 * credits on success. GetDeactivateHyperLink reads the same search values back from the model, so
 * the link it produces can be bound again by Deactivate.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.Security;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Security.AntiXss;
using System.Web.UI.WebControls;
using AlneDex.CommonBusiness.Mvc.Base;
using AlneDex.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region PublicityAmendmentManagementBulkActionControllerGenerated
    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementBulkActionModel>
    {
        /// <summary>
        /// Deactivate answers both GET and POST. Its parameter names match the query keys written
        /// by GetDeactivateHyperLink, so a generated link binds straight back into these arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Deactivate( Nullable<PublicityAmendmentManagementBulkActionPerspectiveEnum> perspective,  Nullable<PublicityAmendmentManagementBulkActionInitActionEnum> currentInitAction,  String allWords2Search,  Nullable<Int32> pageNumber,  Nullable<Int64> startIdx,  Nullable<Int64> endIdx,  Nullable<Int32> currentPagingStyle,  Nullable<Boolean> displayAdvancedParams,  Nullable<PublicityAmendmentSearchOrderParamDataContract> orderParam,  Nullable<Boolean> searchExecuted,  Nullable<Int64> companyId,  String companyIdText,  String activationDate,  String expirationDate,  Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {        
        
            // Arguments are parked in fields rather than applied at once, because
            // ProcessDeactivateBoundArguments takes no parameters and is also passed as a callback
            // to base.InitializeModel. The fields are therefore the only way the values reach the
            // model.
            _currentPerspective = perspective;
            _deactivateAllWords2Search = allWords2Search;
            _deactivatePageNumber = pageNumber;
            _deactivateStartIdx = startIdx;
            _deactivateEndIdx = endIdx;
            _deactivateCurrentPagingStyle = currentPagingStyle;
            _deactivateDisplayAdvancedParams = displayAdvancedParams;
            _deactivateOrderParam = orderParam;
            _deactivateSearchExecuted = searchExecuted;
            _deactivateCompanyId = companyId;
            _deactivateCompanyIdText = companyIdText;
            // The local shares its name with the field, which is why the assignments below go
            // through this. to reach the field.
            DateTime _deactivateActivationDate;
        
            // DateTime.TryParse uses the current culture and returns false for null, empty or
            // unparseable text. In each of those cases the field is set to null instead of
            // DateTime.MinValue, so an input such as "abc" leaves the activation-date criterion
            // unset.
            if(DateTime.TryParse(activationDate, out _deactivateActivationDate)) {
                this._deactivateActivationDate = _deactivateActivationDate;
            } else {
                this._deactivateActivationDate = null;
            }
            DateTime _deactivateExpirationDate;
        
            // The expiration date follows the same rule: unparseable or missing text becomes null.
            if(DateTime.TryParse(expirationDate, out _deactivateExpirationDate)) {
                this._deactivateExpirationDate = _deactivateExpirationDate;
            } else {
                this._deactivateExpirationDate = null;
            }
            _deactivateState = state;
            // With model storage enabled a fresh model is always built, with init action
            // Deactivate and the supplied perspective, or Deactivate when none was given. The
            // bound arguments are applied after the model attributes are initialized and before
            // the default values and the context URL are set.
            if(ModelStorageEnabled) { 
                BeforeModelInstanciation();
                	{ 
                		Model = new PublicityAmendmentManagementBulkActionModel(PublicityAmendmentManagementBulkActionInitActionEnum.Deactivate, (PublicityAmendmentManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue?_currentPerspective.Value:PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate));
                	}
                		AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessDeactivateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // This fallback runs only when storage is disabled and no model exists yet. The
            // perspective gets a default only if it is still null, but the init action is always
            // forced to Deactivate. If storage is disabled and a model already exists, neither
            // branch runs and the bound arguments are not copied into it.
            if(!ModelStorageEnabled && Model == null) { 
                if(_currentPerspective == null) {
                    _currentPerspective = PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate;
                }
                    _currentInitAction = PublicityAmendmentManagementBulkActionInitActionEnum.Deactivate;
                base.InitializeModel(true, ProcessDeactivateBoundArguments);
                // The page title comes from the screen's label lookup for the fixed sentence key
                // shown here.
                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"PublicityAmendment Bulk Action"));
            }
            // An EmptyResult is the default, so on the failure paths below an AJAX request gets an
            // empty response, while a normal request gets the view re-rendered.
            ActionResult actionResult = new EmptyResult();
            // The credit check is keyed by the action name. When it fails, a message is added to
            // the model and the request stops before any hook or DeactivateInternal runs.
            if(!HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.Deactivate")) {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            // A false result from the before-action hook aborts the request in the same way as a
            // credit failure, only with a different message.
            if(!ExecuteBeforeActionMetaAction("Deactivate"))
            {
                AddExecuteBeforeActionFailedMessage("Deactivate");
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            // The work itself is delegated to DeactivateInternal. The after-action hook runs
            // whatever that result is, and credits are charged only if IsActionSuccesful reports
            // success.
            actionResult = DeactivateInternal();
            ExecuteAfterActionMetaAction("Deactivate");
            if(IsActionSuccesful()) {
                // The credit key here is prefixed with ScreenCode, unlike the unprefixed key used
                // by the earlier HasCreditsToPerformAction check.
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentManagementBulkAction.Deactivate", "PublicityAmendmentManagementBulkAction", "Community");
            }
            return actionResult;
        }
        
		/// <summary>
		/// Every parked field is written unconditionally. A parameter that was absent from the
		/// request therefore overwrites any earlier model value with null. SearchCriteria.Value is
		/// read without a HasValue check, so this relies on the model having its search criteria in
		/// place when it is called.
		/// </summary>
		protected virtual void ProcessDeactivateBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
            Model.PageNumber.Value = _deactivatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
            Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
            Model.SearchExecuted.Value = _deactivateSearchExecuted;
            Model.SearchCriteria.Value.CompanyId.Value = _deactivateCompanyId;
            Model.CompanyIdText.Value = _deactivateCompanyIdText;
            Model.SearchCriteria.Value.ActivationDate.Value = _deactivateActivationDate;
            Model.SearchCriteria.Value.ExpirationDate.Value = _deactivateExpirationDate;
            Model.SearchCriteria.Value.State.Value = _deactivateState;
        }
        
        /// <summary>
        /// Builds a relative Deactivate URL from the model's current state, adding a key only when
        /// its value is present. Keys appear in a fixed order that follows the action's parameter
        /// list. For example, with only PageNumber and CompanyId set, the result is the base path,
        /// then ?Perspective=…, &amp;PageNumber=… and &amp;CompanyId=….
        /// </summary>
        protected virtual String GetDeactivateHyperLink()
        {
            StringBuilder hyperlinkBuilder = new StringBuilder();
            hyperlinkBuilder.Append("Tendering/PublicityAmendmentManagementBulkAction/Deactivate");
            // Perspective always opens the query string with '?', so every later parameter goes on
            // with '&'. firstArgAdded stays false throughout, so the '&' branch is always taken.
            // Values are appended through their ToString form; the search words and company text are URL-encoded.
            hyperlinkBuilder.AppendFormat("?{0}={1}", "Perspective",  Model.CurrentPerspective);
            Boolean firstArgAdded = false;
            // Each criterion stored inside SearchCriteria is guarded twice: first that
            // SearchCriteria itself has a value, then that the individual field does.
            if(Model.SearchCriteria.HasValue)
            {
                if(Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    // UrlEncode keeps characters such as spaces, & and = in the search words from
                    // splitting the query string. For example, "a&b" is written as "a%26b".
                    hyperlinkBuilder.AppendFormat("AllWords2Search={0}",  HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
                    firstArgAdded = false;
                }
            }
            // PageNumber sits on the model itself, not inside SearchCriteria, so only its own
            // HasValue is checked.
            if(Model.PageNumber.HasValue)
            {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    hyperlinkBuilder.AppendFormat("PageNumber={0}",  Model.PageNumber);
                    firstArgAdded = false;
            }
            if(Model.SearchCriteria.HasValue)
            {
                if(Model.SearchCriteria.Value.StartIdx.HasValue)
                {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    hyperlinkBuilder.AppendFormat("StartIdx={0}",  Model.SearchCriteria.Value.StartIdx);
                    firstArgAdded = false;
                }
            }
            if(Model.SearchCriteria.HasValue)
            {
                if(Model.SearchCriteria.Value.EndIdx.HasValue)
                {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    hyperlinkBuilder.AppendFormat("EndIdx={0}",  Model.SearchCriteria.Value.EndIdx);
                    firstArgAdded = false;
                }
            }
            // The paging style, advanced-parameters flag and search-executed flag are also
            // model-level values and are checked directly.
            if(Model.CurrentPagingStyle.HasValue)
            {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    hyperlinkBuilder.AppendFormat("CurrentPagingStyle={0}",  Model.CurrentPagingStyle);
                    firstArgAdded = false;
            }
            if(Model.DisplayAdvancedParams.HasValue)
            {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    hyperlinkBuilder.AppendFormat("DisplayAdvancedParams={0}",  Model.DisplayAdvancedParams);
                    firstArgAdded = false;
            }
            if(Model.SearchCriteria.HasValue)
            {
                if(Model.SearchCriteria.Value.OrderParam.HasValue)
                {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    // The order parameter is written through its ToString form. It binds back only
                    // if that text matches what the action's model binder accepts for this data
                    // contract.
                    hyperlinkBuilder.AppendFormat("OrderParam={0}",  Model.SearchCriteria.Value.OrderParam);
                    firstArgAdded = false;
                }
            }
            if(Model.SearchExecuted.HasValue)
            {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    hyperlinkBuilder.AppendFormat("SearchExecuted={0}",  Model.SearchExecuted);
                    firstArgAdded = false;
            }
            if(Model.SearchCriteria.HasValue)
            {
                if(Model.SearchCriteria.Value.CompanyId.HasValue)
                {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    hyperlinkBuilder.AppendFormat("CompanyId={0}",  Model.SearchCriteria.Value.CompanyId);
                    firstArgAdded = false;
                }
            }
            // The free-text company name is URL-encoded like the search words. The numeric
            // CompanyId above it is not encoded.
            if(Model.CompanyIdText.HasValue)
            {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    hyperlinkBuilder.AppendFormat("CompanyIdText={0}",  HttpUtility.UrlEncode(Model.CompanyIdText.Value));
                    firstArgAdded = false;
            }
            if(Model.SearchCriteria.HasValue)
            {
                // Dates are written through their ToString form and parsed again by
                // DateTime.TryParse in the action. Text that does not parse on the way back
                // becomes a null criterion, not an error.
                if(Model.SearchCriteria.Value.ActivationDate.HasValue)
                {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    hyperlinkBuilder.AppendFormat("ActivationDate={0}",  Model.SearchCriteria.Value.ActivationDate);
                    firstArgAdded = false;
                }
            }
            if(Model.SearchCriteria.HasValue)
            {
                if(Model.SearchCriteria.Value.ExpirationDate.HasValue)
                {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    hyperlinkBuilder.AppendFormat("ExpirationDate={0}",  Model.SearchCriteria.Value.ExpirationDate);
                    firstArgAdded = false;
                }
            }
            if(Model.SearchCriteria.HasValue)
            {
                // State is the last key. After it the builder is returned without a trailing
                // separator.
                if(Model.SearchCriteria.Value.State.HasValue)
                {
                    hyperlinkBuilder.Append(firstArgAdded ? '?' : '&');
                    hyperlinkBuilder.AppendFormat("State={0}",  Model.SearchCriteria.Value.State);
                    firstArgAdded = false;
                }
            }
            return hyperlinkBuilder.ToString();
        }

        /// <summary>
        /// Delete follows the same pipeline as Deactivate, but with its own set of fields, init
        /// action and default perspective Delete, the Delete credit keys and DeleteInternal.
        /// Changes made to one action's flow are not shared with the other.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Delete( Nullable<PublicityAmendmentManagementBulkActionPerspectiveEnum> perspective,  Nullable<PublicityAmendmentManagementBulkActionInitActionEnum> currentInitAction,  String allWords2Search,  Nullable<Int32> pageNumber,  Nullable<Int64> startIdx,  Nullable<Int64> endIdx,  Nullable<Int32> currentPagingStyle,  Nullable<Boolean> displayAdvancedParams,  Nullable<PublicityAmendmentSearchOrderParamDataContract> orderParam,  Nullable<Boolean> searchExecuted,  Nullable<Int64> companyId,  String companyIdText,  String activationDate,  String expirationDate,  Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {        
        
            _currentPerspective = perspective;
            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            _deleteCompanyId = companyId;
            _deleteCompanyIdText = companyIdText;
            DateTime _deleteActivationDate;
        
            // The same parsing rule applies as in Deactivate: missing or unparseable text leaves
            // the delete activation date null.
            if(DateTime.TryParse(activationDate, out _deleteActivationDate)) {
                this._deleteActivationDate = _deleteActivationDate;
            } else {
                this._deleteActivationDate = null;
            }
            DateTime _deleteExpirationDate;
        
            // The expiration date is handled the same way, so unparseable text becomes null.
            if(DateTime.TryParse(expirationDate, out _deleteExpirationDate)) {
                this._deleteExpirationDate = _deleteExpirationDate;
            } else {
                this._deleteExpirationDate = null;
            }
            _deleteState = state;
            // The model is built with init action Delete, and the perspective falls back to Delete
            // when none was supplied. The bound arguments are applied through
            // ProcessDeleteBoundArguments at the same point in the sequence as for Deactivate.
            if(ModelStorageEnabled) { 
                BeforeModelInstanciation();
                	{ 
                		Model = new PublicityAmendmentManagementBulkActionModel(PublicityAmendmentManagementBulkActionInitActionEnum.Delete, (PublicityAmendmentManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue?_currentPerspective.Value:PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete));
                	}
                		AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // This fallback applies only without storage and with no existing model. The
            // perspective defaults to Delete only if it is null, while the init action is always
            // set to Delete.
            if(!ModelStorageEnabled && Model == null) { 
                if(_currentPerspective == null) {
                    _currentPerspective = PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete;
                }
                    _currentInitAction = PublicityAmendmentManagementBulkActionInitActionEnum.Delete;
                base.InitializeModel(true, ProcessDeleteBoundArguments);
                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"PublicityAmendment Bulk Action"));
            }
            ActionResult actionResult = new EmptyResult();
            // The credit check uses the Delete action key. A shortfall stops the request before
            // the hook or DeleteInternal runs.
            if(!HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.Delete")) {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            // A false result from the before-action hook aborts the request with the
            // Delete-specific failure message.
            if(!ExecuteBeforeActionMetaAction("Delete"))
            {
                AddExecuteBeforeActionFailedMessage("Delete");
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            // The after-action hook runs whatever DeleteInternal returns. Credits are charged
            // under the ScreenCode-prefixed Delete key only when the action reports success.
            actionResult = DeleteInternal();
            ExecuteAfterActionMetaAction("Delete");
            if(IsActionSuccesful()) {
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentManagementBulkAction.Delete", "PublicityAmendmentManagementBulkAction", "Community");
            }
            return actionResult;
        }
    }
    #endregion PublicityAmendmentManagementBulkActionControllerGenerated
}
