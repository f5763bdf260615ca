using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services.NavigationServices.RedirectionServices;
using Fenlalio.CommonLibrary.MvcLib.Services.MVCMemoryBusServices;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeModelBuilders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeModelVisitors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.CommonReferences;
using Fenlalio.CommonLibrary.MvcLib.MVCMembership;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services.MVCMemoryBusServices;
// AlneDex includes
using AlneDex.CommonBusiness.MetaActions;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
// AlneDex includes
// Fenlalio includes
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.ServerManagement;
using Fenlalio.Translator.Services.Contracts.Dictionary;
using Fenlalio.Translator.Services.Contracts.Message;
// Fenlalio includes
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{

    /// <summary>
    /// Extends the <see cref="AlneDexMVCManagementControllerBase{TModel}"/> for (Event Subscription Management).
    /// Use this partial controller to enhance members behaviour (on generated side) and expose custom action methods.
    /// </summary>
    /// <remarks>
    /// This file will be overwritten upon each generation. For any custom functionality use 
    /// the <see cref="EventSubscriptionManagementController"/> file instead.
    /// Inherited from "Fenlalio.MVCLibrary.1.20120220.Mvc.Types.Generated.BaseControllerBase"
    /// </remarks>
    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
    {
        #region Public Methods

        #region Action Specific Methods

        /// <summary>
        /// <para>
        /// <b>Simple Description: </b>
        /// Update the current displayed model, setting the search ret list visibility according to the
        /// passed parameter. This method is meant to receive the control pressing the previous and next buttons.
        /// </para>
        /// <para>
        /// This action is responsible for first updating the active perspective, process all the controller bound parameters,
        /// update the controller current url webstack entry and finally execute the action trough the <see cref="MVCCreditManager"/>.
        /// The action is executed only if all the current executing internal action is raising and
        /// sets the return message as required.
        /// </para>
        /// </summary>
        /// <param name="perspective">view perspective to be updated.</param>
        /// <param name="allWords2Search">[Bound Variable] defines a value for the 'allWords2Search' model attribute.</param>
        /// <param name="pageNumber">[Bound Variable] defines a value for the 'pageNumber' model attribute.</param>
        /// <param name="startIdx">[Bound Variable] defines a value for the 'startIdx' model attribute.</param>
        /// <param name="endIdx">[Bound Variable] defines a value for the 'endIdx' model attribute.</param>
        /// <param name="currentPagingStyle">[Bound Variable] defines a value for the 'currentPagingStyle' model attribute.</param>
        /// <param name="displayAdvancedParams">[Bound Variable] defines a value for the 'displayAdvancedParams' model attribute.</param>
        /// <param name="orderParam">[Bound Variable] defines a value for the 'orderParam' model attribute.</param>
        /// <param name="searchExecuted">[Bound Variable] defines a value for the 'searchExecuted' model attribute.</param>
        /// <param name="name">[Bound Variable] defines a value for the 'name' model attribute.</param>
        /// <param name="eventName">[Bound Variable] defines a value for the 'eventName' model attribute.</param>
        /// <param name="description">[Bound Variable] defines a value for the 'description' model attribute.</param>
        /// <param name="jobType">[Bound Variable] defines a value for the 'jobType' model attribute.</param>
        /// <param name="beginDate">[Bound Variable] defines a value for the 'beginDate' model attribute.</param>
        /// <param name="endDate">[Bound Variable] defines a value for the 'endDate' model attribute.</param>
        /// <param name="state">[Bound Variable] defines a value for the 'state' model attribute.</param>
        /// <returns> the view iteration. </returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(EventSubscriptionManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, BaseStateDataContract? state)
        {
        
            // Updates the active perspective.
            _currentPerspective = perspective;

            // Setup method parameters 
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
            // Special for datetime
            DateTime beginDate_tmp;
            // DateTime.TryParse reads the text with the current thread culture. A null, empty or
            // unparsable value gives null, so a malformed date clears the filter instead of
            // failing the request.
            if (DateTime.TryParse(beginDate, out beginDate_tmp))
            {
                _resultListGoToPageBeginDate = (DateTime?)beginDate_tmp;
            }
            else
            {
                _resultListGoToPageBeginDate = (DateTime?)null;
            }
            // Special for datetime
            DateTime endDate_tmp;
            // Same rule as the begin date: any text that does not parse as a date leaves the end
            // date filter null.
            if (DateTime.TryParse(endDate, out endDate_tmp))
            {
                _resultListGoToPageEndDate = (DateTime?)endDate_tmp;
            }
            else
            {
                _resultListGoToPageEndDate = (DateTime?)null;
            }
            _resultListGoToPageState = state;


            // Process the get parameters
            if (this.ModelStorageEnabled)
            {
                // Bound values reach the model only when model storage is enabled. Otherwise they
                // stay in the _resultListGoToPage fields, and the internal method works with
                // whatever the model already holds.
                this.ProcessResultListGoToPageBoundArguments();
                // Updates the controller current url
                this.UpdateCurrentContextUrl();
            }
        
            ActionResult actionResult = new EmptyResult();
            #region Credit Management
            // The credit key here has no screen code, but the key recorded on success is prefixed
            // with ScreenCode. Renaming the action means changing both strings, plus the meta
            // action name.
            if (HasCreditsToPerformAction("EventSubscriptionManagement.ResultListGoToPage"))
            {
            #endregion
                // If the before hook returns false, neither the internal logic nor the after hook
                // runs, and no credit is recorded.
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // execute the internal processing logic
                    actionResult = ResultListGoToPageInternal();

                    // execute the after generated + custom logic
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                
                    // Handle Credit Management
                    if (IsActionSuccesful())
                    {
                        // Usage is recorded only after the after hook has run and only if the
                        // action still reports success. A failure raised in either the internal
                        // method or the after hook therefore costs no credit.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionManagement.ResultListGoToPage", "EventSubscriptionManagement", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // For AJAX calls the empty result stands and the message is the only feedback.
                    // Full page requests re-render the screen so the message can be shown.
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialised before the view is built, so the view renders
                        // with its lists and controls in place.
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            #region Credit Management
            }
            else
            {
                // The shortfall goes into the messages and the action body never runs. As with a
                // failed before hook, only non-AJAX requests get a view back.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            #endregion
          
            // Reaches the caller as an empty result in every AJAX failure case.
            return actionResult;
        }

        
        /// <summary>
        /// <para>
        /// <b>Simple Description: </b>
        /// Update the current displayed model, setting the search ret list visibility according to the
        /// passed parameter. This method is meant to receive the control pressing the previous and next buttons.
        /// </para>
        /// <para>
        /// This action is responsible for first updating the active perspective, process all the controller bound parameters,
        /// update the controller current url webstack entry and finally execute the action through the <see cref="MVCCreditManager"/>.
        /// The action is executed only if all the current executing internal action is raising and
        /// sets the return message as required.
        /// </para>
        /// </summary>
        /// <returns> the view iteration. </returns>
        public ActionResult ResultListGoToPage()
        {
            // This overload has no verb attribute. It supplies the Default perspective and nulls
            // for every argument, so with model storage enabled it overwrites all bound search
            // criteria and paging values with null.
            return ResultListGoToPage((EventSubscriptionManagementPerspectiveEnum?)EventSubscriptionManagementPerspectiveEnum.Default, (string)null, (int?)null, (long?)null, (long?)null, (int?)null, (bool?)null, (EventSubscriptionIndexedSearchOrderParamDataContract?)null, (bool?)null, (string)null, (string)null, (string)null, (EventSubscriptionJobTypeDataContract?)null, (string)null, (string)null, (BaseStateDataContract?)null);
        }
        

        /// <summary>
        /// Processed the bound parameters and updates the binding target reference(s).
        /// This method might be invoked also when there's no Post data - are no bound parameters -,
        /// which means that the action will execute with previously initialized variables (which
        /// can be also null).
        /// Override this method to inject custom binding errors during the action execution.
        /// E.g. <code>this.ModelState.AddModelError("", "custom error description")</code>
        ///        I.e: Manual Model Validation, Forced User Input Mapping, etc.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Update local references bound to the model
            // Property for allWords2Search. 
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            // Property for pageNumber. 
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            // Property for startIdx. 
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            // Property for endIdx. 
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            // Property for currentPagingStyle. 
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            // Property for displayAdvancedParams. 
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            // Property for orderParam. 
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            // Property for searchExecuted. 
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            // Property for name. 
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            // Property for eventName. 
            Model.SearchCriteria.Value.EventName.Value = _resultListGoToPageEventName;
            // Property for description. 
            Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            // Property for jobType. 
            Model.SearchCriteria.Value.JobType.Value = _resultListGoToPageJobType;
            // Property for beginDate. 
            Model.SearchCriteria.Value.BeginDate.Value = _resultListGoToPageBeginDate;
            // Property for endDate. 
            Model.SearchCriteria.Value.EndDate.Value = _resultListGoToPageEndDate;
            // Property for state. 
            Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
        }

        /// <summary>
        /// <para>
        /// <b>Simple Description: </b>
        /// Update the model search settings with the specified parameter values.
        /// </para>
        /// <para>
        /// This action will reset all the search parameters. This is an AJAX method invoked
        /// via HTTP POST.
        /// This action is responsible for first updating the active perspective, process all the controller bound parameters,
        /// update the controller current url webstack entry and finally execute the action through the <see cref="MVCCreditManager"/>.
        /// The action is executed only if all the current executing internal action is raising and
        /// sets the return message as required.
        /// </para>
        /// </summary>
        /// <param name="perspective">view perspective to be updated.</param>
        /// <returns>the Model ((currently it returns an empty result with a status set with NoContent, because
        /// after the invokation there's no display active update))</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(EventSubscriptionManagementPerspectiveEnum? perspective)
        {
        
            // Updates the active perspective.
            _currentPerspective = perspective;

            // This action takes no search arguments. It neither binds anything into the model nor
            // updates the current url before running; the reset is left to the internal method.
            ActionResult actionResult = new EmptyResult();
            #region Credit Management
            // The credit key must match the "ResetSearchAjax" meta action name and the
            // ScreenCode-prefixed key recorded below.
            if (HasCreditsToPerformAction("EventSubscriptionManagement.ResetSearchAjax"))
            {
            #endregion
                // A false result from the before hook skips both the reset and the after hook.
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // execute the internal processing logic
                    actionResult = ResetSearchAjaxInternal();

                    // execute the after generated + custom logic
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                
                    // Handle Credit Management
                    if (IsActionSuccesful())
                    {
                        // Credit is taken only when the reset and the after hook leave the action
                        // successful.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionManagement.ResetSearchAjax", "EventSubscriptionManagement", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // Ajax callers get the empty result with the message, and other callers get
                    // the full view.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            #region Credit Management
            }
            else
            {
                // Without credits the reset is never attempted, so the previous search parameters
                // stay in place.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            #endregion
          
            return actionResult;
        }

        
        /// <summary>
        /// <para>
        /// <b>Simple Description: </b>
        /// Update the model search settings with the specified parameter values.
        /// </para>
        /// <para>
        /// This action will reset all the search parameters. This is an AJAX method invoked
        /// via HTTP POST.
        /// This action is responsible for first updating the active perspective, process all the controller bound parameters,
        /// update the controller current url webstack entry and finally execute the action through the <see cref="MVCCreditManager"/>.
        /// The action is executed only if all the current executing internal action is raising and
        /// sets the return message as required.
        /// </para>
        /// </summary>
        /// <returns>the Model ((currently it returns an empty result with a status set with NoContent, because
        /// after the invokation there's no display active update))</returns>
        public ActionResult ResetSearchAjax()
        {
            // Runs the reset under the Default perspective. The perspective is the only input this
            // action takes.
            return ResetSearchAjax((EventSubscriptionManagementPerspectiveEnum?)EventSubscriptionManagementPerspectiveEnum.Default);
        }


        /// <summary>
        /// <para>
        /// <b>Simple Description: </b>
        /// Saves the currently performed search on the temp dictionary. The specified <b>popupModelKey</b> is the target key
        /// where the results would need to be added.
        /// </para>
        /// <para>
        /// This action also update all the asynchronously handled model parameters, like name,
        /// description, etc. In the end it raises the save search action internal method and finalizes by returning
        /// a empty view result - expected Default Popup View and executes the after generated + custom logic.
        /// This is an AJAX method invoked via HTTP POST.
        /// This action is responsible for first updating the active perspective, process all the controller bound parameters,
        /// update the controller current url webstack entry and finally execute the action through the <see cref="MVCCreditManager"/>.
        /// The action is executed only if all the current executing internal action is raising and
        /// sets the return message as required.
        /// </para>
        /// </summary>
        /// <param name="perspective">view perspective to be updated.</param>
        /// <param name="popupModelKey">[Bound Variable] defines a value for the 'popupModelKey' model attribute.</param>
        /// <param name="allWords2Search">[Bound Variable] defines a value for the 'allWords2Search' model attribute.</param>
        /// <param name="pageNumber">[Bound Variable] defines a value for the 'pageNumber' model attribute.</param>
        /// <param name="startIdx">[Bound Variable] defines a value for the 'startIdx' model attribute.</param>
        /// <param name="endIdx">[Bound Variable] defines a value for the 'endIdx' model attribute.</param>
        /// <param name="currentPagingStyle">[Bound Variable] defines a value for the 'currentPagingStyle' model attribute.</param>
        /// <param name="displayAdvancedParams">[Bound Variable] defines a value for the 'displayAdvancedParams' model attribute.</param>
        /// <param name="orderParam">[Bound Variable] defines a value for the 'orderParam' model attribute.</param>
        /// <param name="searchExecuted">[Bound Variable] defines a value for the 'searchExecuted' model attribute.</param>
        /// <param name="name">[Bound Variable] defines a value for the 'name' model attribute.</param>
        /// <param name="eventName">[Bound Variable] defines a value for the 'eventName' model attribute.</param>
        /// <param name="description">[Bound Variable] defines a value for the 'description' model attribute.</param>
        /// <param name="jobType">[Bound Variable] defines a value for the 'jobType' model attribute.</param>
        /// <param name="beginDate">[Bound Variable] defines a value for the 'beginDate' model attribute.</param>
        /// <param name="endDate">[Bound Variable] defines a value for the 'endDate' model attribute.</param>
        /// <param name="state">[Bound Variable] defines a value for the 'state' model attribute.</param>
        /// <returns>an empty result with the status field returned set (expected to be read by the expecting Popup List)</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(EventSubscriptionManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, BaseStateDataContract? state)
        {
        
            // Updates the active perspective.
            _currentPerspective = perspective;

            // Setup method parameters 
            _saveSearchAjaxPopupModelKey = popupModelKey;
            // popupModelKey is kept only in its field and is never copied to the model during
            // binding. The internal save reads it from there, so it is available even when model
            // storage is disabled.
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxEventName = eventName;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxJobType = jobType;
            // Special for datetime
            DateTime beginDate_tmp;
            // An unparsable or missing begin date is saved as null, which means the saved search
            // carries no begin bound.
            if (DateTime.TryParse(beginDate, out beginDate_tmp))
            {
                _saveSearchAjaxBeginDate = (DateTime?)beginDate_tmp;
            }
            else
            {
                _saveSearchAjaxBeginDate = (DateTime?)null;
            }
            // Special for datetime
            DateTime endDate_tmp;
            // The end date follows the same rule: text that fails to parse becomes null.
            if (DateTime.TryParse(endDate, out endDate_tmp))
            {
                _saveSearchAjaxEndDate = (DateTime?)endDate_tmp;
            }
            else
            {
                _saveSearchAjaxEndDate = (DateTime?)null;
            }
            _saveSearchAjaxState = state;


            // Process the get parameters
            if (this.ModelStorageEnabled)
            {
                // The criteria are copied into the model before the credit check. A save refused
                // for lack of credits therefore still changes the model's current search.
                this.ProcessSaveSearchAjaxBoundArguments();
                // Updates the controller current url
                this.UpdateCurrentContextUrl();
            }
        
            ActionResult actionResult = new EmptyResult();
            #region Credit Management
            // Keep this key, the "SaveSearchAjax" meta action name and the recorded key below in
            // step with one another.
            if (HasCreditsToPerformAction("EventSubscriptionManagement.SaveSearchAjax"))
            {
            #endregion
                // When the before hook vetoes, nothing is written under the popup key and the
                // after hook is skipped.
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // execute the internal processing logic
                    actionResult = SaveSearchAjaxInternal();

                    // execute the after generated + custom logic
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                
                    // Handle Credit Management
                    if (IsActionSuccesful())
                    {
                        // The save counts against credits only if it and the after hook leave the
                        // action successful.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionManagement.SaveSearchAjax", "EventSubscriptionManagement", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // The popup list calls this over AJAX and so receives the empty result. Only
                    // other requests are sent the management view.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            #region Credit Management
            }
            else
            {
                // The insufficient credits message is the only outcome, and the popup key receives
                // nothing.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            #endregion
          
            return actionResult;
        }

        
        /// <summary>
        /// <para>
        /// <b>Simple Description: </b>
        /// Saves the currently performed search on the temp dictionary. The specified <b>popupModelKey</b> is the target key
        /// where the results would need to be added.
        /// </para>
        /// <para>
        /// This action also update all the asynchronously handled model parameters, like name,
        /// description, etc. In the end it raises the save search action internal method and finalizes by returning
        /// a empty view result - expected Default Popup View and executes the after generated + custom logic.
        /// This is an AJAX method invoked via HTTP POST.
        /// This action is responsible for first updating the active perspective, process all the controller bound parameters,
        /// update the controller current url webstack entry and finally execute the action through the <see cref="MVCCreditManager"/>.
        /// The action is executed only if all the current executing internal action is raising and
        /// sets the return message as required.
        /// </para>
        /// </summary>
        /// <returns>an empty result with the status field returned set (expected to be read by the expecting Popup List)</returns>
        public ActionResult SaveSearchAjax()
        {
            // With every argument null, binding clears the model's search criteria, and the popup
            // key is null as well.
            return SaveSearchAjax((EventSubscriptionManagementPerspectiveEnum?)EventSubscriptionManagementPerspectiveEnum.Default, (string)null, (string)null, (int?)null, (long?)null, (long?)null, (int?)null, (bool?)null, (EventSubscriptionIndexedSearchOrderParamDataContract?)null, (bool?)null, (string)null, (string)null, (string)null, (EventSubscriptionJobTypeDataContract?)null, (string)null, (string)null, (BaseStateDataContract?)null);
        }
        

        /// <summary>
        /// Processed the bound parameters and updates the binding target reference(s).
        /// This method might be invoked also when there's no Post data - are no bound parameters -,
        /// which means that the action will execute with previously initialized variables (which
        /// can be also null).
        /// Override this method to inject custom binding errors during the action execution.
        /// E.g. <code>this.ModelState.AddModelError("", "custom error description")</code>
        ///        I.e: Manual Model Validation, Forced User Input Mapping, etc.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Update local references bound to the model
            // Property for allWords2Search. 
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            // Property for pageNumber. 
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            // Property for startIdx. 
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            // Property for endIdx. 
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            // Property for currentPagingStyle. 
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            // Property for displayAdvancedParams. 
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            // Property for orderParam. 
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            // Property for searchExecuted. 
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            // Property for name. 
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            // Property for eventName. 
            Model.SearchCriteria.Value.EventName.Value = _saveSearchAjaxEventName;
            // Property for description. 
            Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            // Property for jobType. 
            Model.SearchCriteria.Value.JobType.Value = _saveSearchAjaxJobType;
            // Property for beginDate. 
            Model.SearchCriteria.Value.BeginDate.Value = _saveSearchAjaxBeginDate;
            // Property for endDate. 
            Model.SearchCriteria.Value.EndDate.Value = _saveSearchAjaxEndDate;
            // Property for state. 
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }

        /// <summary>
        /// <para>
        /// <b>Simple Description: </b>
        /// Submits a 'Quick' search with the supplied parameter. This is an AJAX method invoked via HTTP POST.
        /// </para>
        /// <para>
        /// This action also update all the asynchronously handled model parameters, like allWords2Search,
        /// displayAdvancedParams, etc. In the end it raises the quick search action internal method and finalizes by returning
        /// a empty view result - expected the AJAX callback and executes the after generated + custom logic.
        /// This action is responsible for first updating the active perspective, process all the controller bound parameters,
        /// update the controller current url webstack entry and finally execute the action through the <see cref="MVCCreditManager"/>.
        /// The action is executed only if all the current executing internal action is raising and
        /// sets the return message as required.
        /// </para>
        /// </summary>
        /// <param name="perspective">view perspective to be updated.</param>
        /// <param name="allWords2Search">[Bound Variable] defines a value for the 'allWords2Search' model attribute.</param>
        /// <param name="displayAdvancedParams">[Bound Variable] defines a value for the 'displayAdvancedParams' model attribute.</param>
        /// <returns>an empty result with the status field returned set (expected to be read by the AJAX callback)</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(EventSubscriptionManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
        
            // Updates the active perspective.
            _currentPerspective = perspective;

            // Setup method parameters 
            _quickSearchAjaxAllWords2Search = allWords2Search;
            // Quick search binds only the free text and the advanced parameters flag. Every other
            // criterion keeps whatever value the model already holds.
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;


            // Process the get parameters
            if (this.ModelStorageEnabled)
            {
                // As in the other actions, binding and the url update happen only when model
                // storage is enabled.
                this.ProcessQuickSearchAjaxBoundArguments();
                // Updates the controller current url
                this.UpdateCurrentContextUrl();
            }
        
            ActionResult actionResult = new EmptyResult();
            #region Credit Management
            // Credits are checked after the free text has already been written into the model.
            if (HasCreditsToPerformAction("EventSubscriptionManagement.QuickSearchAjax"))
            {
            #endregion
                // A false result from the before hook skips the search and the after hook, and no
                // credit is taken.
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // execute the internal processing logic
                    actionResult = QuickSearchAjaxInternal();

                    // execute the after generated + custom logic
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                
                    // Handle Credit Management
                    if (IsActionSuccesful())
                    {
                        // Usage is recorded only when the search and the after hook leave the
                        // action successful.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionManagement.QuickSearchAjax", "EventSubscriptionManagement", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    // An AJAX callback receives the empty result together with the message. Other
                    // requests receive the rebuilt view.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            #region Credit Management
            }
            else
            {
                // A refused quick search still leaves the submitted text in the model, because
                // binding has already happened.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            #endregion
          
            return actionResult;
        }

        
        /// <summary>
        /// <para>
        /// <b>Simple Description: </b>
        /// Submits a 'Quick' search with the supplied parameter. This is an AJAX method invoked via HTTP POST.
        /// </para>
        /// <para>
        /// This action also update all the asynchronously handled model parameters, like allWords2Search,
        /// displayAdvancedParams, etc. In the end it raises the quick search action internal method and finalizes by returning
        /// a empty view result - expected the AJAX callback and executes the after generated + custom logic.
        /// This action is responsible for first updating the active perspective, process all the controller bound parameters,
        /// update the controller current url webstack entry and finally execute the action through the <see cref="MVCCreditManager"/>.
        /// The action is executed only if all the current executing internal action is raising and
        /// sets the return message as required.
        /// </para>
        /// </summary>
        /// <returns>an empty result with the status field returned set (expected to be read by the AJAX callback)</returns>
        public ActionResult QuickSearchAjax()
        {
            // Calls the quick search with null text and a null flag. With model storage enabled,
            // both model values become null.
            return QuickSearchAjax((EventSubscriptionManagementPerspectiveEnum?)EventSubscriptionManagementPerspectiveEnum.Default, (string)null, (bool?)null);
        }
        

        #endregion Action Specific Methods

        #endregion Public Methods
     }
}
