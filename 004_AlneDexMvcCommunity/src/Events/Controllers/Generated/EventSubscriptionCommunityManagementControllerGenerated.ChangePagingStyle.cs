/*
 * Handles three actions of an event-subscription community management screen: changing the paging
 * style, going to a page of results, and resetting the search. The two paging actions copy every
 * request argument into controller fields and, when model storage is enabled, push those fields
 * onto the Model's search criteria and paging values. All three actions then run the same
 * pipeline: a credit check, a before-action meta action, the action's Internal method, an
 * after-action meta action, and a credit charge when the action succeeded. A failed check adds a
 * message and re-renders the view for normal requests, while AJAX requests get an empty result.
 */
using System;
using AlneDex.Mvc.Community.Events.Models;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Metamodel;
using Fenlalio.CommonLibrary.Services.Contracts.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc;

/*Import Entity Namespaces*/
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>
    {
        /// <summary>
        /// Accepts both GET and POST, so paging links and form posts reach the same code. Every
        /// argument is nullable, so any missing query value binds as null and is stored as null
        /// rather than failing the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(EventSubscriptionCommunityManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchCommunityOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // Each argument is kept in a field because ProcessChangePagingStyleBoundArguments
            // takes no parameters and reads these fields. All fields must therefore be assigned
            // before that call.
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

            _changePagingStyleEventName = eventName;

            _changePagingStyleDescription = description;

            _changePagingStyleJobType = jobType;

            // The dates arrive as strings and are parsed with DateTime.TryParse, which uses the
            // current culture. Null, empty or unparseable text such as "abc" makes TryParse return
            // false, so the criterion becomes null instead of throwing.
            DateTime? externalVariableValue0;
            DateTime externalVariableOiValue0;
            if (DateTime.TryParse(beginDate, out externalVariableOiValue0))
            {
                externalVariableValue0 = externalVariableOiValue0;
            }
            else
            {
                externalVariableValue0 = null;
            }
            _changePagingStyleBeginDate = externalVariableValue0;

            DateTime? externalVariableValue1;
            DateTime externalVariableOiValue1;
            if (DateTime.TryParse(endDate, out externalVariableOiValue1))
            {
                externalVariableValue1 = externalVariableOiValue1;
            }
            else
            {
                externalVariableValue1 = null;
            }
            _changePagingStyleEndDate = externalVariableValue1;

            _changePagingStyleState = state;

            // Binding runs before the credit and before-action checks, so the Model already holds
            // the new criteria when a failed check re-renders the view. When storage is disabled,
            // the fields are set but the Model is left untouched.
            if(this.ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();

                // Called after the Model is updated, so the context URL is refreshed from the
                // newly bound values.
                this.UpdateCurrentContextUrl();
            }

            // Defaults to EmptyResult, so an AJAX request whose check fails gets an empty body and
            // only the added message.
            ActionResult resultToReturn = new EmptyResult();

            // The check key is the screen name plus the action name, with no ScreenCode prefix,
            // unlike the key used for the charge below.
            if (!HasCreditsToPerformAction("EventSubscriptionCommunityManagement.ChangePagingStyle"))
            {
                AddCreditsInsufficientMessage();
                // Only normal requests get the full view. InitializeElements is called before View
                // so the page elements are prepared for rendering with the current Model.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultToReturn = View(ViewName, Model);
                }
                return resultToReturn;
            }

            // A false result from the before-action meta action stops the action in the same way
            // as missing credits: a message is added, the view is shown for normal requests, and
            // the Internal method never runs.
            if (!ExecuteBeforeActionMetaAction("ChangePagingStyle"))
            {
                AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultToReturn = View(ViewName, Model);
                }
                return resultToReturn;
            }

            // The Internal method produces the real result. The after-action meta action runs
            // after it whatever it returned, and its outcome does not change the result.
            resultToReturn = ChangePagingStyleInternal();

            ExecuteAfterActionMetaAction("ChangePagingStyle");

            // Credits are charged only when IsActionSuccesful reports success, so a failed
            // Internal run costs nothing. The charge key is ScreenCode +
            // ".EventSubscriptionCommunityManagement.ChangePagingStyle".
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionCommunityManagement.ChangePagingStyle", "EventSubscriptionCommunityManagement", "Community");
            }
            return resultToReturn;
        }

        public ActionResult ChangePagingStyle()
        {
            // Passes the Default perspective and null for all fifteen other arguments. With model
            // storage enabled, this writes null into every bound criterion and paging value.
            return ChangePagingStyle(EventSubscriptionCommunityManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Virtual, so a subclass can change or extend how the stored arguments map onto the Model.
        /// It assumes Model.SearchCriteria.Value is already set, since every search field is
        /// reached through it.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // The values are written straight through, so a null argument clears the matching
            // criterion rather than keeping its previous value.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;

            Model.PageNumber.Value = _changePagingStylePageNumber;

            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;

            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;

            // The paging style, page number and the StartIdx/EndIdx range are written together, so
            // the Model's paging state is replaced as a whole from this one request.
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;

            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;

            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;

            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;

            Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;

            Model.SearchCriteria.Value.EventName.Value = _changePagingStyleEventName;

            Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;

            Model.SearchCriteria.Value.JobType.Value = _changePagingStyleJobType;

            // Receives the parsed DateTime? from the action, so an unparseable begin date shows up
            // here as null.
            Model.SearchCriteria.Value.BeginDate.Value = _changePagingStyleBeginDate;

            Model.SearchCriteria.Value.EndDate.Value = _changePagingStyleEndDate;

            Model.SearchCriteria.Value.State.Value = _changePagingStyleState;

        }

        /// <summary>
        /// Takes the same argument list and runs the same steps as ChangePagingStyle, but stores
        /// into its own _resultListGoToPage fields. This keeps the two actions' bound values apart.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(EventSubscriptionCommunityManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchCommunityOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            _currentPerspective = perspective;

            _resultListGoToPageAllWords2Search = allWords2Search;

            _resultListGoToPagePageNumber = pageNumber;

            _resultListGoToPageStartIdx = startIdx;

            _resultListGoToPageEndIdx = endIdx;

            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;

            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;

            _resultListGoToPageOrderParam = orderParam;

            _resultListGoToPageSearchExecuted = searchExecuted;

            _resultListGoToPageName = name;

            _resultListGoToPageEventName = eventName;

            _resultListGoToPageDescription = description;

            _resultListGoToPageJobType = jobType;

            // Parsed the same way as in ChangePagingStyle: any text TryParse rejects, including
            // null or empty, ends up as a null criterion.
            DateTime? externalVariableValue0;
            DateTime externalVariableOiValue0;
            if (DateTime.TryParse(beginDate, out externalVariableOiValue0))
            {
                externalVariableValue0 = externalVariableOiValue0;
            }
            else
            {
                externalVariableValue0 = null;
            }
            _resultListGoToPageBeginDate = externalVariableValue0;

            DateTime? externalVariableValue1;
            DateTime externalVariableOiValue1;
            if (DateTime.TryParse(endDate, out externalVariableOiValue1))
            {
                externalVariableValue1 = externalVariableOiValue1;
            }
            else
            {
                externalVariableValue1 = null;
            }
            _resultListGoToPageEndDate = externalVariableValue1;

            _resultListGoToPageState = state;

            // As in ChangePagingStyle, the Model is changed before the checks below. A request
            // refused for credits therefore still leaves the requested page and criteria in the
            // Model.
            if(this.ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult resultToReturn = new EmptyResult();

            // The credit key names ResultListGoToPage, so this action's credits are checked
            // separately from the paging-style change.
            if (!HasCreditsToPerformAction("EventSubscriptionCommunityManagement.ResultListGoToPage"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultToReturn = View(ViewName, Model);
                }
                return resultToReturn;
            }

            if (!ExecuteBeforeActionMetaAction("ResultListGoToPage"))
            {
                AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultToReturn = View(ViewName, Model);
                }
                return resultToReturn;
            }

            // Only reached after both checks pass. ExecuteAfterActionMetaAction and the credit
            // charge follow in that order.
            resultToReturn = ResultListGoToPageInternal();

            ExecuteAfterActionMetaAction("ResultListGoToPage");

            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionCommunityManagement.ResultListGoToPage", "EventSubscriptionCommunityManagement", "Community");
            }
            return resultToReturn;
        }

        public ActionResult ResultListGoToPage()
        {
            // Calls the full overload with the Default perspective and all other arguments null,
            // which clears the bound criteria when model storage is enabled.
            return ResultListGoToPage(EventSubscriptionCommunityManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Mirrors ProcessChangePagingStyleBoundArguments field for field but reads the
        /// _resultListGoToPage fields. A change to either mapping usually needs the same change in
        /// the other.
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

            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;

            Model.SearchCriteria.Value.EventName.Value = _resultListGoToPageEventName;

            Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;

            Model.SearchCriteria.Value.JobType.Value = _resultListGoToPageJobType;

            Model.SearchCriteria.Value.BeginDate.Value = _resultListGoToPageBeginDate;

            Model.SearchCriteria.Value.EndDate.Value = _resultListGoToPageEndDate;

            Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;

        }

        /// <summary>
        /// Takes only the perspective. No search arguments are stored or bound, and the context URL
        /// is not updated before the checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(EventSubscriptionCommunityManagementPerspectiveEnum? perspective)
        {
            _currentPerspective = perspective;

            ActionResult resultToReturn = new EmptyResult();

            // Uses the same check, message and fallback view pattern as the paging actions, keyed
            // on ResetSearchAjax.
            if (!HasCreditsToPerformAction("EventSubscriptionCommunityManagement.ResetSearchAjax"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultToReturn = View(ViewName, Model);
                }
                return resultToReturn;
            }

            if (!ExecuteBeforeActionMetaAction("ResetSearchAjax"))
            {
                AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultToReturn = View(ViewName, Model);
                }
                return resultToReturn;
            }

            // The reset itself happens inside ResetSearchAjaxInternal. This method only wraps it
            // in the credit checks, meta actions and charge.
            resultToReturn = ResetSearchAjaxInternal();

            ExecuteAfterActionMetaAction("ResetSearchAjax");

            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionCommunityManagement.ResetSearchAjax", "EventSubscriptionCommunityManagement", "Community");
            }
            return resultToReturn;
        }

        public ActionResult ResetSearchAjax()
        {
            // Supplies the Default perspective when none is given.
            return ResetSearchAjax(EventSubscriptionCommunityManagementPerspectiveEnum.Default);
        }
    }
}
