/*
 * Builds the query-string link for the Activate action of the event subscription bulk-action
 * screen, and handles the GET Deactivate action of that screen. GetActivateHyperLink reads the
 * current Model and writes each paging and search-criteria value that is set as a name=value pair,
 * using the same names that Deactivate takes as parameters. Deactivate first copies its request
 * parameters into _deactivate fields. When ModelStorageEnabled is on, it then builds a new Model
 * and has ProcessDeactivateBoundArguments write those fields into it. Finally it runs
 * DeactivateInternal only after a credit check and a before-action meta action both pass, and
 * returns the screen view on non-Ajax requests when either fails.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.CategorizationSystem.MetaModel.Common;
using AlneDex.CategorizationSystem.MetaModel.Entities;
using AlneDex.CommonBusiness.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Text;
using System.Net.Mail;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts.Configuration;
using AlneDex.CommonBusiness.Mvc.Localization;
using Fenlalio.CommonLibrary.Services.Common.Exceptions;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Users;

using AlneDex.CommonBusiness.Mvc.Events.Models;

 

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	using Models;

	/// <summary>
	/// <p>Title: AlneDex.CommonBusiness.Mvc.Events.EventSubscriptionManagementBulkAction Class.</p>
	/// <p>Description: Controller for EventSubscriptionManagementBulkAction screen, handles the requests.</p>
    /// <p>AlneDex.CommonBusiness.Mvc/Events: AlneDex.CommonBusiness.Mvc - Events</p>
	/// </summary>
	public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel> 
	{
		#region Methods

        #region Protected Methods

#region GetActivateHyperLink() Generated Methods

        /// <summary>
        /// <p>Description: GetActivateHyperLink Method for perform the buttonClickAction.</p>
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            StringBuilder hyperLinkBuilder = new StringBuilder();
                
            // The path has no leading slash, so the returned link is relative.
            hyperLinkBuilder.Append("Events/EventSubscriptionManagementBulkAction/Activate");

            // Perspective is written first with no HasValue check, and it opens the query with
            // '?', so each later pair is joined with '&'.
            hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);; 
            
            // The flag starts false and each block only sets it to false again, so bAdd2URL ? '?'
            // : '&' always yields '&' here, continuing the query opened by the Perspective pair.
            Boolean bAdd2URL = false;
            // Search-criteria values need two checks: && stops before SearchCriteria.Value is read
            // when SearchCriteria has no value, and the field's own HasValue then skips an unset
            // field, so that field adds nothing to the link.
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                // The value is written with its default ToString formatting and is
                // URL-encoded.
                hyperLinkBuilder.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                bAdd2URL = false;
            }
            
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on the
            // model itself rather than under SearchCriteria, so only their own HasValue is
            // checked.
            if(Model.PageNumber.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                // The field object itself, not its Value, is passed to AppendFormat, so the text
                // written is what that object's ToString returns, and it is not URL-encoded.
                hyperLinkBuilder.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
                bAdd2URL = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
                bAdd2URL = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
                bAdd2URL = false;
            }
            
            if(Model.CurrentPagingStyle.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
                bAdd2URL = false;
            }
            
            if(Model.DisplayAdvancedParams.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
                bAdd2URL = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
                bAdd2URL = false;
            }
            
            if(Model.SearchExecuted.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
                bAdd2URL = false;
            }
            
            // Name, EventName and Description are free text like AllWords2Search, so
            // Convert.ToString turns the field object into text and HttpUtility.UrlEncode escapes
            // it before it is appended.
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "Name", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
                bAdd2URL = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EventName.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "EventName", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.EventName)));
                bAdd2URL = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "Description", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Description)));
                bAdd2URL = false;
            }
            
            // JobType, like StartIdx, EndIdx, OrderParam, the two dates and State, is appended
            // without URL encoding.
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.JobType.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "JobType", Model.SearchCriteria.Value.JobType);
                bAdd2URL = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BeginDate.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "BeginDate", Model.SearchCriteria.Value.BeginDate);
                bAdd2URL = false;
            }
            
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDate.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "EndDate", Model.SearchCriteria.Value.EndDate);
                bAdd2URL = false;
            }
            
            // State is the last pair; the pairs appear in the order of these blocks, which matches
            // the order of Deactivate's parameters after perspective and currentInitAction.
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                hyperLinkBuilder.Append(bAdd2URL ? '?' : '&'); 
                hyperLinkBuilder.AppendFormat("{0}={1}", "State", Model.SearchCriteria.Value.State);
                bAdd2URL = false;
            }
            
		    // For example, with perspective P and only PageNumber set, writing as 2, the result is
		    // Events/EventSubscriptionManagementBulkAction/Activate?Perspective=P&PageNumber=2.
		    return hyperLinkBuilder.ToString();
        }
#endregion
#endregion
#region Public Methods
#region Deactivate() Generated Methods

        /// <summary>
        /// <p>Description: Deactivate Method for perform the buttonClickAction [versão 3.0].</p>
        /// <returns>ActionResult that returns the correct View to the client according to action performed.</returns>        
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(EventSubscriptionManagementBulkActionPerspectiveEnum? perspective, EventSubscriptionManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, BaseStateDataContract? state)
        {

            //GetPerspective
            _currentPerspective = perspective;
            
            //GetQueryParams
            _deactivateAllWords2Search = allWords2Search;
            // Request values are held in the _deactivate fields first, because the Model they are
            // copied into is only built further down, inside the ModelStorageEnabled branch.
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
            // beginDate arrives as a string and is parsed with DateTime.TryParse under the current
            // culture; null, empty or unparseable text sets the field to null instead of throwing.
            DateTime tempBeginDate;
            if(DateTime.TryParse(beginDate, out tempBeginDate))
            {
                _deactivateBeginDate = tempBeginDate;
            }
            else
            {
                _deactivateBeginDate = null;
            }
            DateTime tempEndDate;
            if(DateTime.TryParse(endDate, out tempEndDate))
            {
                _deactivateEndDate = tempEndDate;
            }
            else
            {
                _deactivateEndDate = null;
            }
            _deactivateState = state;

            // When ModelStorageEnabled is off, none of these steps run: the parameters stay only
            // in the _deactivate fields, and Model is used as it already stands.
            if(ModelStorageEnabled)
            {                
                BeforeModelInstanciation();
                // With no perspective in the request, the Deactivate perspective is
                // used.
                Model = new EventSubscriptionManagementBulkActionModel(EventSubscriptionManagementBulkActionInitActionEnum.Deactivate, _currentPerspective.HasValue ?  _currentPerspective.Value : EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate);
                AfterModelInstanciation();                
                InitializeModelAttributes();
                // ProcessDeactivateBoundArguments reads Model.SearchCriteria.Value and its fields
                // without checks, so it has to run after the new Model is built and its attributes
                // initialised; SetModelDefaultValues comes after it.
                ProcessDeactivateBoundArguments();                
                SetModelDefaultValues();
                // UpdateCurrentContextUrl runs last, once the model already holds the request
                // values.
                UpdateCurrentContextUrl();
            }

            // EmptyResult is what an Ajax request gets back when either the credit check or the
            // before-action meta action fails.
            ActionResult result = new EmptyResult();            
            // The credit key is the screen name plus the action name; without credits,
            // DeactivateInternal never runs.
            if (HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.Deactivate"))
            {                
                if (ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    result = DeactivateInternal();
                    // The after-action meta action runs whenever DeactivateInternal has run,
                    // whether or not the action then counts as successful.
                    ExecuteAfterActionMetaAction("Deactivate");
                    // Only a successful action is registered with CreditManagementHelper, under a
                    // key prefixed by ScreenCode.
                    if(IsActionSuccesful())
                    {                        
                            //Register the action
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagementBulkAction.Deactivate", "EventSubscriptionManagementBulkAction", "CommonBusiness");
                    }
                }
                else
                {
                    // When the before-action meta action fails, a message is added and
                    // DeactivateInternal is skipped.
                    AddExecuteBeforeActionFailedMessage("Deactivate");

                    if (!Request.IsAjaxRequest())
                    {
                        // Non-Ajax requests get the screen's view with the current Model, after
                        // InitializeElements has run.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path follows the same pattern as the failed meta
                // action: a message, then the view for non-Ajax requests only.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        } //Deactivate

        /// <summary>
        /// <p>Description: ProcessDeactivateBoundArguments Method for update the postbound data.</p>
        /// </summary>        
        protected virtual void ProcessDeactivateBoundArguments()
        {            
            // Every field is assigned, nulls included, so a parameter absent from the request
            // replaces whatever the new Model held for it with null before SetModelDefaultValues
            // runs.
            Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
            Model.PageNumber.Value = _deactivatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
            Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
            Model.SearchExecuted.Value = _deactivateSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _deactivateName;
            Model.SearchCriteria.Value.EventName.Value = _deactivateEventName;
            Model.SearchCriteria.Value.Description.Value = _deactivateDescription;
            Model.SearchCriteria.Value.JobType.Value = _deactivateJobType;
            Model.SearchCriteria.Value.BeginDate.Value = _deactivateBeginDate;
            Model.SearchCriteria.Value.EndDate.Value = _deactivateEndDate;
            Model.SearchCriteria.Value.State.Value = _deactivateState;
        }
#endregion

		#endregion			
        #endregion
	}
} 
