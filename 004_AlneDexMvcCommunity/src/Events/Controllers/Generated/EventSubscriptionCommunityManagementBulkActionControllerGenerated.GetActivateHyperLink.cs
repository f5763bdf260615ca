/*
 * Builds a relative link to the Activate bulk action out of the current model's perspective,
 * paging and search state, and handles the GET Deactivate action for event subscription bulk
 * management. GetActivateHyperLink reads Model and appends a query parameter for each value that
 * is present. Deactivate copies its bound arguments into the _deactivate* fields. When model
 * storage is enabled, it then builds a fresh model before running the action. The action runs only
 * after a credit check and a before-action meta action both pass, and credits for the view are
 * recorded only when the action reports success.
 */
using System;
using System.Linq;
using System.Resources;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.DocumentsManager;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CertificateValidator.Client;
using BaseStateDataContract = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Resources;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Faults;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Controller class EventSubscriptionCommunityManagementBulkActionControllerGenerated - Mvc controller generated class for the views: EventSubscriptionCommunityManagementBulkAction-Activate.cshtml, EventSubscriptionCommunityManagementBulkAction-Deactivate.cshtml, EventSubscriptionCommunityManagementBulkAction-Index.cshtml
    /// </summary>
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {
        #region "Custom protected virtual members"
        /// <summary>
        /// Returns a path without a leading slash, so it depends on Model already being set. Every
        /// optional parameter is checked on its own, so any subset can appear. Example: if
        /// CurrentPerspective prints as Browse, only PageNumber is 2 and SearchCriteria is absent,
        /// the result is
        /// Events/EventSubscriptionCommunityManagementBulkAction/Activate?Perspective=Browse&amp;PageNumber=2.
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();

            hyperLink.Append("Events/EventSubscriptionCommunityManagementBulkAction/Activate");
            // Perspective is always written, even when its value prints as empty, and this line
            // supplies the single '?' of the query string.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // The flag starts false and every branch sets it back to false, so the ternaries below
            // always pick '&'. That works here only because Perspective has already opened the
            // query with '?'.
            bool anyExtraParamatersToConcact = false;

            // Every search criterion is guarded by SearchCriteria.HasValue first, so when no
            // criteria object exists, none of the criterion parameters are emitted and only the
            // model-level values remain.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                // Free-text values are converted to string and URL-encoded, so spaces, '&' or '='
                // typed by the user cannot split or corrupt the query string.
                hyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                anyExtraParamatersToConcact = false;
            }
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted come from
            // the model itself, not from SearchCriteria, so they are emitted even when no criteria
            // exist.
            if (Model.PageNumber.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
                anyExtraParamatersToConcact = false;
            }
            // StartIdx, EndIdx, OrderParam, JobType and State are appended with their default
            // string formatting and without URL encoding.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                anyExtraParamatersToConcact = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                anyExtraParamatersToConcact = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                anyExtraParamatersToConcact = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                anyExtraParamatersToConcact = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                anyExtraParamatersToConcact = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                anyExtraParamatersToConcact = false;
            }
            // Name, EventName and Description are encoded like AllWords2Search.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
                anyExtraParamatersToConcact = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EventName.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("EventName={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.EventName)));
                anyExtraParamatersToConcact = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("Description={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Description)));
                anyExtraParamatersToConcact = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.JobType.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("JobType={0}", Model.SearchCriteria.Value.JobType);
                anyExtraParamatersToConcact = false;
            }
            // Dates are written through AppendFormat with the current culture's default DateTime
            // format and are not encoded. Deactivate reads dates back with DateTime.TryParse under
            // the same culture.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BeginDate.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("BeginDate={0}", Model.SearchCriteria.Value.BeginDate);
                anyExtraParamatersToConcact = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDate.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("EndDate={0}", Model.SearchCriteria.Value.EndDate);
                anyExtraParamatersToConcact = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                hyperLink.Append(anyExtraParamatersToConcact ? '?' : '&');
                hyperLink.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                anyExtraParamatersToConcact = false;
            }

            // Parameters appear in the fixed order of the checks above, so two links built from
            // the same model compare equal as strings.
            return hyperLink.ToString();
        }
        #endregion

        #region "Routable Actions"
        /// <summary>
        /// Only GET requests reach this action. Every argument is optional, and missing query
        /// values bind as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(EventSubscriptionCommunityManagementBulkActionPerspectiveEnum? perspective, EventSubscriptionCommunityManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchCommunityOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, BaseStateDataContract? state)
        {
            // The arguments are kept in fields rather than applied straight to the model, because
            // the model is only created below and is then filled from these fields.
            _currentPerspective = perspective;
            _deactivateAllWords2Search = allWords2Search;
            _deactivatePageNumber = pageNumber;
            _deactivateStartIdx = startIdx;
            _deactivateEndIdx = endIdx;
            _deactivateCurrentPagingStyle = currentPagingStyle;
            _deactivateDisplayAdvancedParams = displayAdvancedParams;
            _deactivateOrderParam = orderParam;
            _deactivateSearchExecuted = searchExecuted;
            _deactivateName = name;
            _deactivateEventName = eventName;
            _deactivateDescription = description;
            _deactivateJobType = jobType;
            // Dates arrive as strings. An empty, null or unparseable value fails TryParse and
            // leaves the field null, so a bad date in the URL is ignored rather than raising a
            // binding error.
            DateTime bufferBeginDate;
            if (DateTime.TryParse(beginDate, out bufferBeginDate))
            {
                _deactivateBeginDate = bufferBeginDate;
            }
            else
            {
                _deactivateBeginDate = null;
            }
            DateTime bufferEndDate;
            if (DateTime.TryParse(endDate, out bufferEndDate))
            {
                _deactivateEndDate = bufferEndDate;
            }
            else
            {
                _deactivateEndDate = null;
            }
            _deactivateState = state;
            // When model storage is disabled, none of the steps below run, and the existing Model
            // is used without the bound arguments being applied here.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action is fixed to Deactivate. A missing perspective falls back to
                // Browse.
                this.Model = new EventSubscriptionCommunityManagementBulkActionModel(EventSubscriptionCommunityManagementBulkActionInitActionEnum.Deactivate, _currentPerspective.HasValue ? (EventSubscriptionCommunityManagementBulkActionPerspectiveEnum)_currentPerspective.Value : EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Browse);
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                // This runs after InitializeModelAttributes and before SetModelDefaultValues, so
                // the bound arguments are applied to an initialized model, and the defaults step
                // comes after them. UpdateCurrentContextUrl then runs against the finished model.
                this.ProcessDeactivateBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // EmptyResult is what gets returned for Ajax requests whose credit or meta-action
            // check fails, because no view is built on those paths.
            ActionResult action = new EmptyResult();
            // The credit check runs before the meta actions, so a caller without credits never
            // triggers the before or after hooks.
            if (HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.Deactivate"))
            {
                // A false result from the before-action hook skips DeactivateInternal and the
                // after hook completely.
                if (ExecuteBeforeActionMetaAction("Deactivate"))
                {
                        action = DeactivateInternal();
                    
                    // The after hook runs whenever DeactivateInternal returns normally, whether or
                    // not the action succeeded. Only the credit accounting below depends on
                    // IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Deactivate");
                    // The credited key joins ScreenCode with the action name, so the same action
                    // is counted separately per screen.
                    if (IsActionSuccesful())
                    {        
                        CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".EventSubscriptionCommunityManagementBulkAction.Deactivate"), "EventSubscriptionCommunityManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // For normal requests the failure message is shown on the regular view with
                    // the current Model, after InitializeElements has prepared what the view
                    // needs.
                    AddExecuteBeforeActionFailedMessage("Deactivate");
                    // Ajax callers get no view here and receive the EmptyResult set above.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        action = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // This mirrors the failed meta-action path: a message is added, and only non-Ajax
                // requests get the view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    action = View(ViewName, Model);
                }
            }
            // This is the view, the DeactivateInternal result or EmptyResult, depending on which
            // checks passed and whether the request was Ajax.
            return action;
        }
        #endregion
    }
}
